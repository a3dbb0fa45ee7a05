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

        protected override void InitializeQuery()
        {
            this.Text = "员工查询";
            AddLabel("编号/姓名/简拼/手机：", 4);
            this.txtKey = AddBox(new TextBox(), 170, 200);
            this.DgvEmp = Grid(Col("EmpCode", "员工编号"), Col("EmpName", "员工姓名"), Col("EmpSpell", "姓名简拼"), Col("EmpMobile", "手机号码"),
                Col("EmpBirth", "员工生日"), Col("BirthNote", "生日类型"), Col("EmpNote", "备注"), Col("CreateTime", "添加日期"));
        }

        protected override DataSet GetRecords()
        {
            string key = "'%" + txtKey.Text.Trim().Replace("'", "''") + "%'";
            return dalemp.GetList("(EmpCode like " + key + " or EmpName like " + key + " or EmpSpell like " + key + " or EmpMobile like " + key + ") order by EmpCode");
        }
    }
}
