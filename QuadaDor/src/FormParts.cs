using System;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
	/// <summary>
	/// What the settings and member-card forms build themselves from: their layout (a caption with
	/// its box, a placed control, a button, a group, a read-only grid and its columns, a money box,
	/// the fixed dialog frame) and their steps (a refused entry, the end of an add, change or delete).
	/// </summary>
	public static class FormParts
	{
		/// <summary>A caption at (x, y) and its box gap to its right, both put in the group.</summary>
		public static void Field(Control group, Label label, string caption, Control box, int x, int y, int width, int gap = 80)
		{
			label.AutoSize = true;
			label.Location = new Point(x, y + 4);
			label.Text = caption;
			box.Location = new Point(x + gap, y);
			box.Size = new Size(width, 23);
			group.Controls.Add(label);
			group.Controls.Add(box);
		}

		public static void Place(Control c, string name, string text, int x, int y, int width)
		{
			c.Name = name;
			c.Text = text;
			c.Location = new Point(x, y);
			c.Size = new Size(width, 23);
		}

		public static Button NewButton(string name, string text, int x, int y, int width, int height, EventHandler click)
		{
			Button button = new Button();
			button.Location = new Point(x, y);
			button.Name = name;
			button.Size = new Size(width, height);
			button.Text = text;
			button.UseVisualStyleBackColor = true;
			button.Click += click;
			return button;
		}

		public static GroupBox Group(string name, string text, int x, int y, int width, int height)
		{
			GroupBox group = new GroupBox();
			group.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			group.Location = new Point(x, y);
			group.Name = name;
			group.Size = new Size(width, height);
			group.Text = text;
			return group;
		}

		/// <summary>A read-only grid of whole rows, alternate rows tinted, with the columns given.</summary>
		public static DataGridView Grid(string name, params DataGridViewColumn[] columns)
		{
			DataGridView dgv = new DataGridView();
			dgv.AllowUserToAddRows = false;
			dgv.AllowUserToDeleteRows = false;
			dgv.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Info;
			dgv.AutoGenerateColumns = false;
			dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgv.BackgroundColor = Color.WhiteSmoke;
			dgv.Columns.AddRange(columns);
			dgv.Name = name;
			dgv.ReadOnly = true;
			dgv.RowHeadersVisible = false;
			dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			return dgv;
		}

		/// <summary>A read-only column showing the field of its own name.</summary>
		public static DataGridViewTextBoxColumn Col(string name, string header, bool visible = true)
		{
			DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
			col.Name = name;
			col.DataPropertyName = name;
			col.HeaderText = header;
			col.ReadOnly = true;
			col.Visible = visible;
			return col;
		}

		/// <summary>A box for an amount of money: two decimals, up to 9999999.</summary>
		public static NumericUpDown Money(string name)
		{
			NumericUpDown nud = new NumericUpDown();
			nud.DecimalPlaces = 2;
			nud.Maximum = 9999999m;
			nud.Name = name;
			return nud;
		}

		/// <summary>
		/// The frame of a form of fixed size, named after its class, opened in the screen's centre,
		/// with the controls it holds.
		/// </summary>
		public static void Dialog(Form form, string text, int width, int height, params Control[] controls)
		{
			form.AutoScaleDimensions = new SizeF(6f, 12f);
			form.AutoScaleMode = AutoScaleMode.Font;
			Window(form, text, width, height, controls);
			form.FormBorderStyle = FormBorderStyle.FixedSingle;
			form.MaximizeBox = false;
			form.MinimizeBox = false;
		}

		/// <summary>
		/// The frame of a form, named after its class, opened in the screen's centre, with the
		/// controls it holds (a control docked to fill comes before the docked bars).
		/// </summary>
		public static void Window(Form form, string text, int width, int height, params Control[] controls)
		{
			form.ClientSize = new Size(width, height);
			form.Controls.AddRange(controls);
			form.Name = form.GetType().Name;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.Text = text;
		}

		/// <summary>A panel docked at one edge, of the height given, with the controls it holds.</summary>
		public static Panel Bar(DockStyle dock, int height, params Control[] controls)
		{
			Panel panel = new Panel();
			panel.Dock = dock;
			panel.Height = height;
			panel.Controls.AddRange(controls);
			return panel;
		}

		/// <summary>A read-only, docked list of whole rows showing the columns of the data it is given.</summary>
		public static DataGridView Table(string name, DockStyle dock)
		{
			DataGridView dgv = new DataGridView();
			dgv.AllowUserToAddRows = false;
			dgv.Dock = dock;
			dgv.Name = name;
			dgv.ReadOnly = true;
			dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			return dgv;
		}

		/// <summary>True when the fault holds, after its message, with the box to mend (if any) focused.</summary>
		public static bool Fault(ComLib uf, bool fault, string message, Control box = null)
		{
			if (fault)
			{
				uf.ShowExclamation(message);
				if (box != null)
				{
					box.Focus();
				}
			}
			return fault;
		}

		/// <summary>True when the box holds nothing but blanks, after the message.</summary>
		public static bool Empty(ComLib uf, Control box, string message)
		{
			return Fault(uf, box.Text.Trim() == "", message, box);
		}

		/// <summary>
		/// The end of a write: when it was written, what comes before the message, the message and
		/// what comes after it (either may be null); otherwise the warning.
		/// </summary>
		private static void Written(ComLib uf, bool written, string message, string warning, Action before, Action after)
		{
			if (!written)
			{
				uf.ShowWarning(warning);
				return;
			}
			if (before != null)
			{
				before();
			}
			uf.ShowExclamation(message);
			if (after != null)
			{
				after();
			}
		}

		/// <summary>The end of an add or change: as Written, with the warning that the save failed.</summary>
		public static void Saved(ComLib uf, bool written, string message, Action before, Action after)
		{
			Written(uf, written, message, "发生未知错误 信息保存失败！", before, after);
		}

		/// <summary>
		/// Deletes the chosen row once the user agrees to the question; when it is deleted the list is
		/// read again and the fields are cleared.
		/// </summary>
		public static void Delete(ComLib uf, string question, Func<bool> delete, Action reload, Action clear)
		{
			if (MessageBox.Show(question, "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				Written(uf, delete(), "所选信息删除成功！", "发生未知错误 信息删除失败！", reload, clear);
			}
		}
	}
}
