/*
 * Adds a key field and a grid through the base form's InitializeQuery. GetRecords turns the
 * trimmed key into a LIKE pattern and matches it against four employee columns.
 */
using System.Data;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 员工查询: the employees whose code, name, spelling or mobile contains the text typed (all
    /// employees when it is empty).
    /// </summary>
    public class Frm_ShowEmpQuery : Frm_RecordQuery
    {
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();

        private TextBox txtKey;
        public DataGridView DgvEmp;

        public Frm_ShowEmpQuery()
            : base("员工查询")
        {
        }

        protected override void InitializeQuery()
        {
            this.txtKey = new TextBox();
            AddField("编号/姓名/简拼/手机：", this.txtKey, 4, 200, 166);
            this.DgvEmp = Grid(FormParts.Col("EmpCode", "员工编号"), FormParts.Col("EmpName", "员工姓名"), FormParts.Col("EmpSpell", "姓名简拼"), FormParts.Col("EmpMobile", "手机号码"),
                FormParts.Col("EmpBirth", "员工生日"), FormParts.Col("BirthNote", "生日类型"), FormParts.Col("EmpNote", "备注"), FormParts.Col("CreateTime", "添加日期"));
        }

        protected override DataSet GetRecords()
        {
            // Wrapping the key in % matches it anywhere; for example, 13 matches codes or mobiles
            // containing 13.
            string key = "%" + txtKey.Text.Trim() + "%";
            // The same pattern is passed four times, one for each ? placeholder in order.
            return dalemp.GetList("(EmpCode like ? or EmpName like ? or EmpSpell like ? or EmpMobile like ?) order by EmpCode", key, key, key, key);
        }
    }
}
