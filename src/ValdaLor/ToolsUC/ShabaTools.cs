/*
 * A WinForms control that turns an account number into a "Shaba" string: two check digits are
 * computed by mod 97 and placed after the "IR" prefix. Choosing an account type in ComboBoxType
 * fires ComboBoxType_SelectedIndexChanged. That handler shows either the single 18-digit
 * TextBoxAccNo or four segment boxes, for the current-account types. On click, validatorExtender1
 * runs ValidatorExtender1_ValidatePro for each box. Then GetAccNo zero-pads the visible inputs
 * into an 18-digit account, and GetShana adds the type code and check digits. Init must be called
 * to pick a starting type, since the combo box starts with no selection.
 */
using ValdaLor.Controls;
using System;
using System.Text;
using System.Windows.Forms;

namespace ValdaLor.ToolsUC
{
	public class ShabaTools : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button ButtonSubmit;
		private System.Windows.Forms.TextBox TextBoxResult;
		private System.Windows.Forms.GroupBox GroupBoxType;
		private System.Windows.Forms.TextBox TextBoxAccNo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox ComboBoxType;
		private System.Windows.Forms.Label label1;
		private ValdaLor.Controls.ValidatorExtender validatorExtender1;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// These four segment boxes share their row with TextBoxAccNo;
		/// ComboBoxType_SelectedIndexChanged shows either the segment boxes or TextBoxAccNo, never
		/// both.
		/// </summary>
		private System.Windows.Forms.TextBox TextBoxURAccNo;
		private System.Windows.Forms.TextBox TextBoxURType;
		private System.Windows.Forms.TextBox TextBoxURBranchCode;
		private System.Windows.Forms.TextBox TextBoxTypeCode;
		private System.Windows.Forms.TextBox TextBoxBranchCode;


		public ShabaTools()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码

		/// <summary>
		/// The four segment boxes start hidden. Their MaxLength values (4, 3, 8, 3) add up to the
		/// 18 digits allowed in TextBoxAccNo, so both input paths give an 18-digit account.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ButtonSubmit = new System.Windows.Forms.Button();
			this.TextBoxResult = new System.Windows.Forms.TextBox();
			this.GroupBoxType = new System.Windows.Forms.GroupBox();
			this.ComboBoxType = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.TextBoxURAccNo = new System.Windows.Forms.TextBox();
			this.TextBoxURType = new System.Windows.Forms.TextBox();
			this.TextBoxURBranchCode = new System.Windows.Forms.TextBox();
			this.TextBoxTypeCode = new System.Windows.Forms.TextBox();
			this.TextBoxBranchCode = new System.Windows.Forms.TextBox();
			this.TextBoxAccNo = new System.Windows.Forms.TextBox();
			this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
			this.GroupBoxType.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonSubmit
			// 
			this.ButtonSubmit.Location = new System.Drawing.Point(24, 78);
			this.ButtonSubmit.Name = "ButtonSubmit";
			this.ButtonSubmit.Size = new System.Drawing.Size(218, 45);
			this.ButtonSubmit.TabIndex = 6;
			this.ButtonSubmit.Text = "计算";
			this.ButtonSubmit.UseVisualStyleBackColor = true;
			this.ButtonSubmit.Click += new System.EventHandler(this.ButtonSubmit_Click);
			// 
			// TextBoxResult
			// 
			this.TextBoxResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.TextBoxResult.Location = new System.Drawing.Point(24, 156);
			this.TextBoxResult.Name = "TextBoxResult";
			this.TextBoxResult.ReadOnly = true;
			this.TextBoxResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextBoxResult.Size = new System.Drawing.Size(218, 21);
			this.TextBoxResult.TabIndex = 8;
			// 
			// GroupBoxType
			// 
			this.GroupBoxType.Controls.Add(this.ComboBoxType);
			this.GroupBoxType.Controls.Add(this.label4);
			this.GroupBoxType.Controls.Add(this.label2);
			this.GroupBoxType.Controls.Add(this.label1);
			this.GroupBoxType.Controls.Add(this.label3);
			this.GroupBoxType.Controls.Add(this.TextBoxURAccNo);
			this.GroupBoxType.Controls.Add(this.TextBoxResult);
			this.GroupBoxType.Controls.Add(this.ButtonSubmit);
			this.GroupBoxType.Controls.Add(this.TextBoxURType);
			this.GroupBoxType.Controls.Add(this.TextBoxURBranchCode);
			this.GroupBoxType.Controls.Add(this.TextBoxTypeCode);
			this.GroupBoxType.Controls.Add(this.TextBoxBranchCode);
			this.GroupBoxType.Controls.Add(this.TextBoxAccNo);
			this.GroupBoxType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBoxType.Location = new System.Drawing.Point(0, 0);
			this.GroupBoxType.Name = "GroupBoxType";
			this.GroupBoxType.Size = new System.Drawing.Size(378, 197);
			this.GroupBoxType.TabIndex = 5;
			this.GroupBoxType.TabStop = false;
			this.GroupBoxType.Text = "Shaba 计算";
			// 
			// ComboBoxType
			// 
			this.ComboBoxType.AccessibleName = "帐户类型";
			this.ComboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxType.FormattingEnabled = true;
			this.ComboBoxType.Items.AddRange(new object[] {
			"活期存款",
			"xD",
			"定期存款",
			"存单",
			"智能支票账户",
			"定 期 存 款",
			"支票账户",
			"自动缴费",
			"个人贷款",
			"贷 款",
			"GL",
			"L",
			"GL000009",
			"活期储蓄",
			"活 期 存 款",
			"定期储蓄",
			"定期储蓄卡",
			"C",
			"80",
			"活期折枣",
			"活期储蓄卡",
			"定期储蓄存款",
			"81",
			"活期储蓄存款",
			"50",
			"T",
			"D",
			"51",
			"53",
			"54"});
			this.ComboBoxType.Location = new System.Drawing.Point(24, 24);
			this.ComboBoxType.Name = "ComboBoxType";
			this.ComboBoxType.Size = new System.Drawing.Size(218, 21);
			this.ComboBoxType.TabIndex = 0;
			this.ComboBoxType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxType_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(248, 132);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "完整帐号";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(248, 159);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Shaba 号";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(248, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "帐户类型";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(248, 54);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "帐号";
			// 
			// TextBoxURAccNo
			// 
			this.TextBoxURAccNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.TextBoxURAccNo.Location = new System.Drawing.Point(24, 129);
			this.TextBoxURAccNo.Name = "TextBoxURAccNo";
			this.TextBoxURAccNo.ReadOnly = true;
			this.TextBoxURAccNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextBoxURAccNo.Size = new System.Drawing.Size(218, 21);
			this.TextBoxURAccNo.TabIndex = 7;
			// 
			// TextBoxURType
			// 
			this.TextBoxURType.Location = new System.Drawing.Point(202, 51);
			this.TextBoxURType.MaxLength = 3;
			this.TextBoxURType.Name = "TextBoxURType";
			this.validatorExtender1.SetRequired(this.TextBoxURType, true);
			this.TextBoxURType.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextBoxURType.Size = new System.Drawing.Size(40, 21);
			this.TextBoxURType.TabIndex = 4;
			this.TextBoxURType.Visible = false;
			// 
			// TextBoxURBranchCode
			// 
			this.TextBoxURBranchCode.Location = new System.Drawing.Point(126, 51);
			this.TextBoxURBranchCode.MaxLength = 8;
			this.TextBoxURBranchCode.Name = "TextBoxURBranchCode";
			this.validatorExtender1.SetRequired(this.TextBoxURBranchCode, true);
			this.TextBoxURBranchCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextBoxURBranchCode.Size = new System.Drawing.Size(70, 21);
			this.TextBoxURBranchCode.TabIndex = 3;
			this.TextBoxURBranchCode.Visible = false;
			// 
			// TextBoxTypeCode
			// 
			this.TextBoxTypeCode.Location = new System.Drawing.Point(80, 51);
			this.TextBoxTypeCode.MaxLength = 3;
			this.TextBoxTypeCode.Name = "TextBoxTypeCode";
			this.validatorExtender1.SetRequired(this.TextBoxTypeCode, true);
			this.TextBoxTypeCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextBoxTypeCode.Size = new System.Drawing.Size(40, 21);
			this.TextBoxTypeCode.TabIndex = 2;
			this.TextBoxTypeCode.Visible = false;
			// 
			// TextBoxBranchCode
			// 
			this.TextBoxBranchCode.Location = new System.Drawing.Point(24, 51);
			this.TextBoxBranchCode.MaxLength = 4;
			this.TextBoxBranchCode.Name = "TextBoxBranchCode";
			this.validatorExtender1.SetRequired(this.TextBoxBranchCode, true);
			this.TextBoxBranchCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextBoxBranchCode.Size = new System.Drawing.Size(50, 21);
			this.TextBoxBranchCode.TabIndex = 1;
			this.TextBoxBranchCode.Visible = false;
			// 
			// TextBoxAccNo
			// 
			this.TextBoxAccNo.Location = new System.Drawing.Point(24, 51);
			this.TextBoxAccNo.MaxLength = 18;
			this.TextBoxAccNo.Name = "TextBoxAccNo";
			this.validatorExtender1.SetRequired(this.TextBoxAccNo, true);
			this.TextBoxAccNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextBoxAccNo.Size = new System.Drawing.Size(218, 21);
			this.TextBoxAccNo.TabIndex = 5;
			// 
			// validatorExtender1
			// 
			this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidatorExtender1_ValidatePro);
			// 
			// ShabaTools
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GroupBoxType);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ShabaTools";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Size = new System.Drawing.Size(378, 197);
			this.GroupBoxType.ResumeLayout(false);
			this.GroupBoxType.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
		
		public void Init()
		{		
			// Index 2 is "定期存款". Setting it raises SelectedIndexChanged, which shows TextBoxAccNo
			// alone.
			ComboBoxType.SelectedIndex = 2;
		}
		
		private void ButtonSubmit_Click(object sender, System.EventArgs e)
		{
			if (!validatorExtender1.Validate()) return;
			string str =TextBoxAccNo.Text.Trim();
			// This is stricter than the validator's ulong.TryParse, which also accepts a leading
			// sign such as "+12". Only characters '0' to '9' reach GetAccNo here.
			for (int i = 0; i<str.Length;i++)
			{
				if (str[i]<'0'|| str[i]>'9')
				{
					MessageBoxFa.Show("帐号格式不对，必须是全数字类型的字符串","导入信息",MessageBoxFaButtons.OK,MessageBoxFaIcon.Information );
					return;
				}
			}
			// GetShana reads TextBoxURAccNo, so this assignment must come first.
			TextBoxURAccNo.Text =GetAccNo();
			TextBoxResult.Text = GetShana(TextBoxURAccNo.Text.Trim());
		}

		/// <summary>
		/// Each segment is left-padded with zeros to its fixed width. For example, branch "12",
		/// type "3", segment "456" and segment "7" give "0012"+"003"+"00000456"+"007" =
		/// "001200300000456007". The padding loops do not run when the text is already at full
		/// width.
		/// </summary>
		private string GetAccNo() //得到18位帐号
		{
			string str = "";
			if (ComboBoxType.Text == "活 期 存 款" ||
				ComboBoxType.Text == "C" || ComboBoxType.Text == "活期储蓄" || ComboBoxType.Text == "活期储蓄存款" || ComboBoxType.Text == "活期储蓄卡" || ComboBoxType.Text == "活期折枣")
			{
				for (int i = TextBoxBranchCode.Text.Trim().Length; i<4;i++)
				{
					str+="0";
				}
				str+= TextBoxBranchCode.Text.Trim();
				for (int i = TextBoxTypeCode.Text.Trim().Length; i<3;i++)
				{
					str+="0";
				}
				str+= TextBoxTypeCode.Text.Trim();
				for (int i = TextBoxURBranchCode.Text.Trim().Length; i<8;i++)
				{
					str+="0";
				}
				str+= TextBoxURBranchCode.Text.Trim();
				for (int i = TextBoxURType.Text.Trim().Length; i<3;i++)
				{
					str+="0";
				}
				str+= TextBoxURType.Text.Trim();
			}
			else if (ComboBoxType.Text=="智能支票账户" )
			{
				for (int i = TextBoxAccNo.Text.Trim().Length; i<18;i++)
				{
					str+="0";
				}
				str+= TextBoxAccNo.Text.Trim();
				// The account is padded to 18 characters first, so index 1 always exists. Its
				// second digit is overwritten with '4'; for "123" the result is
				// "040000000000000123".
				StringBuilder stb = new StringBuilder(str);
				stb[1] = '4';
				str = stb.ToString();
			}
			else if (ComboBoxType.Text=="支票账户")
			{
				for (int i = TextBoxAccNo.Text.Trim().Length; i<18;i++)
				{
					str+="0";
				}
				str+= TextBoxAccNo.Text.Trim();
				StringBuilder stb = new StringBuilder(str);
				// The first digit is overwritten with '1', so "123" becomes "100000000000000123".
				stb[0] ='1';
				str = stb.ToString();
			}
			else
			{
				for (int i = TextBoxAccNo.Text.Trim().Length; i<18;i++)
				{
					str+="0";
				}
				str+= TextBoxAccNo.Text.Trim();
			}
			return str;
		}

		/// <summary>
		/// The body is "0" + two-digit type + "0" + 18-digit account, which is 22 characters.
		/// "1827" and "00" are appended to it, giving a 28-digit number that still fits in Int128.
		/// With remainder r (0 to 96), the check digits are 98 − r, formatted as two digits (02 to
		/// 98). The result is "IR" + check digits + body, 26 characters in total.
		/// </summary>
		private string GetShana(string AccNo) //得到shana
		{
			string strc1 = "IR";  //国际银行编码
			string strcontroa = "1827";//控制码
			string strc2 ="00"; //国际银行编码结尾加两个0
			string strControl = "";
			string AccTypeNo = "";
			int number=0;
			AccTypeNo = GetAccTypeNo(ComboBoxType.Text); 
			strControl = "0"+AccTypeNo+"0"+AccNo;
			number = (int)((EasyLock.Int128.Parse(strControl+strcontroa+strc2))%(EasyLock.Int128)97);
			// strc2 is reused: its "00" suffix has already been used in the division, and it now
			// holds the check digits.
			strc2 = (98-number).ToString("00");
			return strc1 +strc2+strControl;
		}
		
		//根据帐户类别，返回该帐户类别的位置号
		private string GetAccTypeNo(string str)
		{
			// Several combo labels share one code. For instance, all the current-account labels
			// and "50" to "54" map to "00". Any text not listed, including an empty selection,
			// falls to "E".
			switch(str)
			{
				case "活期存款":
				{
					return "00";
				}
				case "C":
				{
					return "00";
				}
				case "活期储蓄":
				{
					return "00";
				}
				case "活 期 存 款":
				{
					return "00";
				}
				case "活期储蓄存款":
				{
					return "00";
				}
				case "活期储蓄卡":
				{
					return "00";
				}
				case "活期折枣":
				{
					return "00";
				}
				case "xD":
				{
					return "01";
				}
				case "定期储蓄":
				{
					return "02";
				}
				case "定期储蓄存款":
				{
					return "02";
				}
				case "定期存款":
				{
					return "02";
				}
				case "T":
				{
					return "02";
				}
				case "定期储蓄卡":
				{
					return "02";
				}
				case "存单":
				{
					return "02";
				}
				case "定 期 存 款":
				{
					return "02";
				}
				case "D":
				{
					return "02";
				}
				case "自动缴费":
				{
					return "03";
				}
				case "个人贷款":
				{
					return "03";
				}
				case "L":
				{
					return "03";
				}
				case "贷 款":
				{
					return "03";
				}
				case "GL":
				{
					return "03";
				}
				case "GL000009":
				{
					return "03";
				}
				case "80":
				{
					return "04";
				}
				case "81":
				{
					return "04";
				}
				case "智能支票账户":
				{
					return "05";
				}
				case "支票账户":
				{
					return "06";
				}
				case "50":
				{
					return "00";
				}
				case "51":
				{
					return "00";
				}
				case "53":
				{
					return "00";
				}
				case "54":
				{
					return "00";
				}
				default:
				{
					return "E";
				}
			}
		}

		
		/// <summary>
		/// Each of the five input boxes turns off the default check (PerformDefault = false) and
		/// instead gets its own rules: it must not be empty and must parse as ulong. The first
		/// failure sets ErrorString and returns. Other controls keep the extender's default
		/// handling.
		/// </summary>
		private void ValidatorExtender1_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
		{
			if (e.Control.Name=="TextBoxAccNo")
			{
				e.PerformDefault = false;
				if (TextBoxAccNo.Text.Trim()=="")
				{
					e.ErrorString ="帐号不能为空";
					e.ValidateOK = false;
					return;
				}
				ulong uln;
				if (!ulong.TryParse(TextBoxAccNo.Text.Trim(),out uln))
				{
					e.ErrorString ="账号输入型异常";
					e.ValidateOK = false;
					return;
				}
				// A full 18-digit length is required only for the listed term, card and loan
				// types. For other types, shorter numbers are accepted and GetAccNo left-pads them
				// with zeros.
				if (TextBoxAccNo.Text.Trim().Length!=18 
					&& (ComboBoxType.Text=="定期储蓄卡"||ComboBoxType.Text=="定期储蓄"||ComboBoxType.Text=="定期储蓄存款"
					||ComboBoxType.Text=="定期存单"||ComboBoxType.Text=="T"
					||ComboBoxType.Text=="L"||ComboBoxType.Text== "D"))
				{
					e.ErrorString ="账号长度不对";
					e.ValidateOK = false;
					return;
				}
									
			}
			else if(e.Control.Name=="TextBoxTypeCode")
			{
				e.PerformDefault = false;
				if (TextBoxTypeCode.Text.Trim()=="")
				{
					e.ErrorString ="帐号类型编码不能为空";
					e.ValidateOK = false;
					return;
				}
				ulong uln;
				if (!ulong.TryParse(TextBoxTypeCode.Text.Trim(),out uln))
				{
					e.ErrorString ="帐号类型编码输入型异常";
					e.ValidateOK = false;
					return;
				}	

			}
			else if(e.Control.Name=="TextBoxBranchCode")
			{
				e.PerformDefault = false;
				if (TextBoxBranchCode.Text.Trim()=="")
				{
					e.ErrorString ="网点编码不能为空";
					e.ValidateOK = false;
					return;
				}
				ulong uln;
				if (!ulong.TryParse(TextBoxBranchCode.Text.Trim(),out uln))
				{
					e.ErrorString ="网点编码输入型异常";
					e.ValidateOK = false;
					return;
				}	

			}
			else if(e.Control.Name=="TextBoxURBranchCode")
			{
				e.PerformDefault = false;
				if (TextBoxURBranchCode.Text.Trim()=="")
				{
					e.ErrorString ="个性化帐号账不能为空";
					e.ValidateOK = false;
					return;
				}
				ulong uln;
				if (!ulong.TryParse(TextBoxURBranchCode.Text.Trim(),out uln))
				{
					e.ErrorString ="个性化帐号账输入型异常";
					e.ValidateOK = false;
					return;
				}	

			}
			else if(e.Control.Name=="TextBoxURType")
			{
				e.PerformDefault = false;
				if (TextBoxURType.Text.Trim()=="")
				{
					e.ErrorString ="个性化网点代码不能为空";
					e.ValidateOK = false;
					return;
				}
				ulong uln;
				if (!ulong.TryParse(TextBoxURType.Text.Trim(),out uln))
				{
					e.ErrorString ="个性化网点代码输入型异常";
					e.ValidateOK = false;
					return;
				}	

			}
		}

		/// <summary>
		/// The current-account types here match the ones GetAccNo builds from segments. Keeping
		/// these two lists the same keeps the visible inputs in step with the branch GetAccNo
		/// takes. Hidden boxes are also disabled.
		/// </summary>
		private void ComboBoxType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (ComboBoxType.Text=="活 期 存 款"  || ComboBoxType.Text=="活期储蓄卡" || ComboBoxType.Text == "活期储蓄"
				 || ComboBoxType.Text == "活期储蓄存款" || ComboBoxType.Text == "C" || ComboBoxType.Text == "活期折枣")
			{
				TextBoxAccNo.Visible = false;
				TextBoxTypeCode.Visible = TextBoxBranchCode.Visible =true;
				TextBoxURType.Visible = TextBoxURBranchCode.Visible =true;
				TextBoxAccNo.Enabled = false;
				TextBoxTypeCode.Enabled = TextBoxBranchCode.Enabled =true;
				TextBoxURType.Enabled = TextBoxURBranchCode.Enabled =true;
			}
			else
			{
				TextBoxAccNo.Visible = TextBoxAccNo.Visible = true;
				TextBoxTypeCode.Visible = TextBoxBranchCode.Visible =false;
				TextBoxURType.Visible = TextBoxURBranchCode.Visible =false;
				TextBoxAccNo.Enabled = TextBoxAccNo.Enabled = true;
				TextBoxTypeCode.Enabled = TextBoxBranchCode.Enabled =false;
				TextBoxURType.Enabled = TextBoxURBranchCode.Enabled =false;
			}
		}

	}
}
