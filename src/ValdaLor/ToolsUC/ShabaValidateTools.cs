/*
 * Provides a right-to-left panel where a user types a 26-character account number, presses a
 * button, and sees it checked and split into three read-only fields. The validator extender first
 * runs vrdShaba_ValidatePro against the text box, requiring non-empty input of exactly 26
 * characters: two uppercase letters, then 24 digits. Only when that passes does the click handler
 * rearrange the string for the IBAN mod-97 test and fill the result boxes. GetIBANChar and
 * GetBankName map their inputs through StringTable lookups, and every control name and caption
 * also comes from that table.
 */
using ValdaLor.Controls;
using ValdaLor.EasyLock;
using System.Linq;
using System.Windows.Forms;

namespace ValdaLor.ToolsUC
{
    public class ShabaValidateTools : UserControl

    {
        /// <summary>
        /// Container handed to the ValidatorExtender constructor in InitializeComponent and
        /// disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnValidateShaba;
        private TextBox txtShaba;
        private GroupBox groupBox1;
        private Label label3;
        /// <summary>
        /// Its ValidatePro event is handled by vrdShaba_ValidatePro, and txtShaba is marked
        /// required on it in InitializeComponent.
        /// </summary>
        private ValidatorExtender vrdShaba;
        private Label label5;
        private TextBox txtBankNum;
        private Label label1;
        private Label label2;
        private TextBox txtAccNum;
        private TextBox txtBankName;

        public ShabaValidateTools()
        {
            InitializeComponent();
        }
        public void Init()
        {
        }
        private void btnValidateShaba_Click(object sender, System.EventArgs e)
        {
            // The checks in vrdShaba_ValidatePro are what let the indexing and Substring calls
            // below assume exactly 26 characters with letters at indices 0 and 1; returning here
            // on failure keeps those calls from running on bad input.
            if (!vrdShaba.Validate()) return;
            var IBAN = txtShaba.Text.Trim();
            // Each leading letter is mapped through GetIBANChar and the two results are
            // concatenated. Because ValidateNums limits both letters to A to Z, the empty default
            // case is not reached here.
            var temp = GetIBANChar(IBAN[0]) + GetIBANChar(IBAN[1]);
            var cc = IBAN.Substring(2, 2);
            // Follows the IBAN mod-97 check. The 22 characters from index 4 to 25 are moved in
            // front of the converted letters and the two check digits at indices 2 and 3. The
            // result is parsed as one integer, and a remainder of 1 means valid. The remainder is
            // always 0 to 96, so the int cast cannot lose data.
            if ((int)(Int128.Parse(IBAN.Substring(4, 22) + temp + cc) % (Int128)97) == 1)
            {
                txtBankName.Text = StringTable.StringDecoder.Lookup(3726);
                // Substring(4, 3) takes indices 4 to 6 as the code GetBankName looks up; an
                // unknown code yields an empty string.
                txtAccNum.Text = GetBankName(IBAN.Substring(4, 3));
                // Substring(8, 18) takes indices 8 to 25, the last 18 characters, so index 7
                // appears in neither output.
                txtBankNum.Text = IBAN.Substring(8, 18);
            }
            else
            {
                // On a failed checksum the other two boxes are cleared so no values from an
                // earlier valid input remain.
                txtBankName.Text = StringTable.StringDecoder.Lookup(3768);
                txtBankNum.Text = "";
                txtAccNum.Text = "";
            }

        }

        /// <summary>
        /// Handles validation for txtShaba only, matching by control Name against the same lookup
        /// used to name it in InitializeComponent, so changing either side disconnects these
        /// checks. When all three checks pass, ErrorString and ValidateOK are not touched here.
        /// </summary>
        private void vrdShaba_ValidatePro(object sender, ValidateProEventArgs e)
        {
            //驗證代號
            if (e.Control.Name == StringTable.StringDecoder.Lookup(3814))
            {
                e.PerformDefault = false;
                // Order matters: ValidateNums reads indices 0 and 1, so it runs only after the
                // length is confirmed as 26. The length and character failures share one message
                // lookup.
                if (txtShaba.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.StringDecoder.Lookup(3106);
                    e.ValidateOK = false;
                }
                else if (txtShaba.Text.Trim().Length != 26)
                {
                    e.ErrorString = StringTable.StringDecoder.Lookup(3168);
                    e.ValidateOK = false;
                }
                else if (ValidateNums(txtShaba.Text.Trim()) == false)
                {
                    e.ErrorString = StringTable.StringDecoder.Lookup(3168);
                    e.ValidateOK = false;
                }
            }
        }
        /// <summary>
        /// Maps one character to a string from StringTable, with one entry for each uppercase
        /// letter A to Z. Any other character, including a lowercase letter, returns an empty
        /// string.
        /// </summary>
        private string GetIBANChar(char c)
        {
            switch (c)
            {
                case 'A':
                    return StringTable.StringDecoder.Lookup(3834);
                case 'B':
                    return StringTable.StringDecoder.Lookup(3842);
                case 'C':
                    return StringTable.StringDecoder.Lookup(3850);
                case 'D':
                    return StringTable.StringDecoder.Lookup(3858);
                case 'E':
                    return StringTable.StringDecoder.Lookup(3866);
                case 'F':
                    return StringTable.StringDecoder.Lookup(3874);
                case 'G':
                    return StringTable.StringDecoder.Lookup(3882);
                case 'H':
                    return StringTable.StringDecoder.Lookup(3890);
                case 'I':
                    return StringTable.StringDecoder.Lookup(3898);
                case 'J':
                    return StringTable.StringDecoder.Lookup(3906);
                case 'K':
                    return StringTable.StringDecoder.Lookup(3914);
                case 'L':
                    return StringTable.StringDecoder.Lookup(3922);
                case 'M':
                    return StringTable.StringDecoder.Lookup(3930);
                case 'N':
                    return StringTable.StringDecoder.Lookup(3938);
                case 'O':
                    return StringTable.StringDecoder.Lookup(3946);
                case 'P':
                    return StringTable.StringDecoder.Lookup(3954);
                case 'Q':
                    return StringTable.StringDecoder.Lookup(3962);
                case 'R':
                    return StringTable.StringDecoder.Lookup(3970);
                case 'S':
                    return StringTable.StringDecoder.Lookup(3978);
                case 'T':
                    return StringTable.StringDecoder.Lookup(3986);
                case 'U':
                    return StringTable.StringDecoder.Lookup(3994);
                case 'V':
                    return StringTable.StringDecoder.Lookup(4002);
                case 'W':
                    return StringTable.StringDecoder.Lookup(4010);
                case 'X':
                    return StringTable.StringDecoder.Lookup(4018);
                case 'Y':
                    return StringTable.StringDecoder.Lookup(4026);
                case 'Z':
                    return StringTable.StringDecoder.Lookup(4034);
                default:
                    return "";
            }
        }
        /// <summary>
        /// Returns true only when indices 0 and 1 are 'A' to 'Z' and every later character is an
        /// ASCII digit. For example, "AB12" passes, while "ab12" and "A1" fail. It reads input[1]
        /// without checking the length, so callers must pass at least two characters.
        /// </summary>
        private bool ValidateNums(string input)
        {
            for (int i = 0; i < 2; i++)
            {
                if (input[i] < 'A' || input[i] > 'Z')
                {
                    return false;
                }
            }
            for (int i = 2; i < input.Length; i++)
            {
                if (input[i] < '0' || input[i] > '9')
                {
                    return false;
                }
            }
            return true;
        }

        /// <returns>نام بانک صادر کننده</returns>
        private string GetBankName(string BankNum)
        {
            // Compares the three-character code against each table entry in turn and returns the
            // paired name for the first match, or an empty string when none matches. String ==
            // compares ordinally and is case-sensitive.
            if (BankNum == StringTable.StringDecoder.Lookup(2796))
            {
                return StringTable.StringDecoder.Lookup(2106);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2806))
            {
                return StringTable.StringDecoder.Lookup(2142);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2816))
            {
                return StringTable.StringDecoder.Lookup(2162);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2826))
            {
                return StringTable.StringDecoder.Lookup(2194);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2836))
            {
                return StringTable.StringDecoder.Lookup(2018);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2846))
            {
                return StringTable.StringDecoder.Lookup(2222);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2856))
            {
                return StringTable.StringDecoder.Lookup(2040);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2866))
            {
                return StringTable.StringDecoder.Lookup(2248);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2876))
            {
                return StringTable.StringDecoder.Lookup(2284);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2886))
            {
                return StringTable.StringDecoder.Lookup(2308);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2896))
            {
                return StringTable.StringDecoder.Lookup(2328);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2906))
            {
                return StringTable.StringDecoder.Lookup(2378);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2916))
            {
                return StringTable.StringDecoder.Lookup(2410);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2926))
            {
                return StringTable.StringDecoder.Lookup(1866);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2936))
            {
                return StringTable.StringDecoder.Lookup(1816);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2946))
            {
                return StringTable.StringDecoder.Lookup(2440);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2956))
            {
                return StringTable.StringDecoder.Lookup(2468);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2966))
            {
                return StringTable.StringDecoder.Lookup(1840);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2976))
            {
                return StringTable.StringDecoder.Lookup(2498);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2986))
            {
                return StringTable.StringDecoder.Lookup(1958);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(2996))
            {
                return StringTable.StringDecoder.Lookup(1936);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(3006))
            {
                return StringTable.StringDecoder.Lookup(2554);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(3016))
            {
                return StringTable.StringDecoder.Lookup(2590);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(3026))
            {
                return StringTable.StringDecoder.Lookup(1902);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(3036))
            {
                return StringTable.StringDecoder.Lookup(2610);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(3046))
            {
                return StringTable.StringDecoder.Lookup(2628);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(3056))
            {
                return StringTable.StringDecoder.Lookup(2656);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(3066))
            {
                return StringTable.StringDecoder.Lookup(2688);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(3076))
            {
                return StringTable.StringDecoder.Lookup(2726);
            }
            if (BankNum == StringTable.StringDecoder.Lookup(3086))
            {
                return StringTable.StringDecoder.Lookup(2772);
            }
            return "";

        }

        /// <summary>
        /// Disposes the components container only on explicit disposal; Container.Dispose disposes
        /// the components added to it. The base control then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the control tree with layout suspended. The group box fills the control and holds
        /// every input, and the three result boxes are read-only. ResumeLayout at the end applies
        /// the batched layout. This method marks txtShaba as required on vrdShaba and wires the
        /// click and ValidatePro handlers, so the whole validation flow depends on the constructor
        /// calling it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnValidateShaba = new System.Windows.Forms.Button();
            this.txtShaba = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBankNum = new System.Windows.Forms.TextBox();
            this.txtAccNum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.vrdShaba = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnValidateShaba
            // 
            this.btnValidateShaba.Location = new System.Drawing.Point(24, 51);
            this.btnValidateShaba.Name = StringTable.StringDecoder.Lookup(652);
            this.btnValidateShaba.Size = new System.Drawing.Size(218, 45);
            this.btnValidateShaba.TabIndex = 1;
            this.btnValidateShaba.Text = StringTable.StringDecoder.Lookup(4042);
            this.btnValidateShaba.UseVisualStyleBackColor = true;
            this.btnValidateShaba.Click += new System.EventHandler(this.btnValidateShaba_Click);
            // 
            // txtShaba
            // 
            this.txtShaba.BackColor = System.Drawing.Color.White;
            this.txtShaba.Location = new System.Drawing.Point(24, 24);
            this.txtShaba.Name = StringTable.StringDecoder.Lookup(3814);
            this.vrdShaba.SetRequired(this.txtShaba, true);
            this.txtShaba.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtShaba.Size = new System.Drawing.Size(218, 21);
            this.txtShaba.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtBankNum);
            this.groupBox1.Controls.Add(this.txtAccNum);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBankName);
            this.groupBox1.Controls.Add(this.txtShaba);
            this.groupBox1.Controls.Add(this.btnValidateShaba);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = StringTable.StringDecoder.Lookup(812);
            this.groupBox1.Size = new System.Drawing.Size(378, 197);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = StringTable.StringDecoder.Lookup(4042);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(248, 132);
            this.label3.Name = StringTable.StringDecoder.Lookup(3640);
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = StringTable.StringDecoder.Lookup(3536);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(248, 159);
            this.label5.Name = StringTable.StringDecoder.Lookup(3602);
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = StringTable.StringDecoder.Lookup(3618);
            // 
            // txtBankNum
            // 
            this.txtBankNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBankNum.Location = new System.Drawing.Point(24, 129);
            this.txtBankNum.Name = StringTable.StringDecoder.Lookup(3682);
            this.txtBankNum.ReadOnly = true;
            this.txtBankNum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBankNum.Size = new System.Drawing.Size(218, 21);
            this.txtBankNum.TabIndex = 3;
            // 
            // txtAccNum
            // 
            this.txtAccNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAccNum.Location = new System.Drawing.Point(24, 156);
            this.txtAccNum.Name = StringTable.StringDecoder.Lookup(4086);
            this.txtAccNum.ReadOnly = true;
            this.txtAccNum.Size = new System.Drawing.Size(218, 21);
            this.txtAccNum.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(248, 105);
            this.label1.Name = StringTable.StringDecoder.Lookup(1350);
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = StringTable.StringDecoder.Lookup(4104);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 27);
            this.label2.Name = StringTable.StringDecoder.Lookup(1380);
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = StringTable.StringDecoder.Lookup(3578);
            // 
            // txtBankName
            // 
            this.txtBankName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBankName.Location = new System.Drawing.Point(24, 102);
            this.txtBankName.Name = StringTable.StringDecoder.Lookup(1408);
            this.txtBankName.ReadOnly = true;
            this.txtBankName.Size = new System.Drawing.Size(218, 21);
            this.txtBankName.TabIndex = 2;
            // 
            // vrdShaba
            // 
            this.vrdShaba.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.vrdShaba_ValidatePro);
            // 
            // ShabaValidateTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(872), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = StringTable.StringDecoder.Lookup(4120);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(378, 197);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
