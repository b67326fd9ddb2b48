using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App.Licensing;
using Database;
using StringTable;

namespace RalvaZa.Products;

public class ProductPriceForm : global::ValdaLor.Forms.LocalForm
{
	private global::System.ComponentModel.IContainer components;

	private global::System.Windows.Forms.GroupBox grpData;

	private global::ValdaLor.Controls.ValidatorExtender ExData;

	private global::System.Windows.Forms.Button btnOK;

	private global::System.Windows.Forms.Button btnCancel;

	private global::System.Windows.Forms.Label lblProduct;

	private global::System.Windows.Forms.Label lblCur2;

	private global::System.Windows.Forms.Label lblCur1;

	private global::System.Windows.Forms.OpenFileDialog OpenFileDialog1;

	private global::System.Windows.Forms.ComboBox cmbOperation;

	private global::ValdaLor.Controls.CurrencyLabel clbSumPrice;

	private global::ValdaLor.Controls.NumericTextBox txtPrice;

	private global::System.Windows.Forms.ComboBox cmbSection;

	private global::System.Windows.Forms.ComboBox cmbProduct;

	private global::System.Windows.Forms.ComboBox cmbSmah;

	private global::System.Windows.Forms.Label Label3;

	private global::System.Windows.Forms.Label lblOperation;

	public ProductPriceForm()
	{
		InitializeComponent();
	}

	private void ProductPriceForm_Load(object sender, EventArgs e)
	{
		cmbSmah.SelectedIndex = 0;
		cmbOperation.SelectedIndex = 0;
		if (AppConfiguration.SelectedSoftware == global::ValdaLor.Classes.Constants.Softwares.Order)
		{
			cmbSmah.SelectedIndex = 1;
			cmbSmah.Enabled = false;
		}
		PriceOption option = new PriceOption();
		option.Name = StringDecoder.Lookup(~-1014725678 ^ 1014102041);
		option.Id = 0;
		cmbProduct.Items.Add(option);
		global::ValdaLor.Code.Utils.OpenConnection();
		string cmdText = StringDecoder.Lookup(-1419697735 ^ -1419166813);
		if (AppConfiguration.SelectedSoftware == global::ValdaLor.Classes.Constants.Softwares.Order)
		{
			cmdText = StringDecoder.Lookup(-1167675373 ^ -1167454007);
		}
		OleDbDataReader reader = new OleDbCommand(cmdText, DatabaseHelper.MainConnection).ExecuteReader();
		while (reader.Read())
		{
			option = new PriceOption();
			option.Name = reader[1].ToString();
			option.Id = (int)reader[0];
			cmbProduct.Items.Add(option);
		}
		reader.Close();
		DatabaseHelper.MainConnection.Close();
		cmbProduct.SelectedIndex = 0;
		cmbProduct_SelectedIndexChanged(sender, e);
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
		Close();
	}

	private void btnOK_Click(object sender, EventArgs e)
	{
		if (ExData.Validate())
		{
			DatabaseHelper.BackupDatabase(DatabaseHelper.BackupType.ProductPrice, true);
			double price = (double)txtPrice.GetValue();
			string operatorText = StringDecoder.Lookup(~2103904859 ^ -2104108308);
			if (cmbOperation.SelectedIndex == 1 || cmbOperation.SelectedIndex == 3)
			{
				operatorText = StringDecoder.Lookup(-369521761 ^ -369612375);
			}
			string priceColumn = StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 984162602);
			if (cmbSmah.SelectedIndex == 1)
			{
				priceColumn = StringDecoder.Lookup(~-743672600 ^ 744034469);
			}
			else if (cmbSmah.SelectedIndex == 2)
			{
				priceColumn = StringDecoder.Lookup(-72017439 ^ -71323473);
			}
			else if (cmbSmah.SelectedIndex == 3)
			{
				priceColumn = StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253208754);
			}
			PriceOption product = (PriceOption)cmbProduct.SelectedItem;
			PriceOption section = (PriceOption)cmbSection.SelectedItem;
			string expression = StringDecoder.Lookup(-1120935232 ^ -1120969224) + priceColumn + operatorText + StringDecoder.Lookup(-1335273570 - 688382976 ^ -2022941492);
			if (cmbOperation.SelectedIndex == 2 || cmbOperation.SelectedIndex == 3)
			{
				expression = StringDecoder.Lookup(-1167675373 ^ -1167716565) + priceColumn + operatorText + StringDecoder.Lookup(64147375 ^ 65003723) + priceColumn + StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542363118);
			}
			string setExpression = StringDecoder.Lookup(-1338301230 ^ -1338635426) + expression + StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278398850) + expression + StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543085826);
			string cmdText = "";
			bool allSections = false;
			if (product.Id != 0)
			{
				if (section.Id == 0)
				{
					allSections = true;
				}
				else
				{
					cmdText = StringDecoder.Lookup(-1763110146 ^ -1763426990) + priceColumn + StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121792738) + setExpression + StringDecoder.Lookup(-369521761 ^ -369843081) + global::ValdaLor.Classes.User.CurrentUser.ID.ToString() + StringDecoder.Lookup(-1763110146 ^ -1763330686) + section.Id.ToString();
					if (AppConfiguration.SelectedSoftware == global::ValdaLor.Classes.Constants.Softwares.Order)
					{
						cmdText = StringDecoder.Lookup(-1282640977 ^ -1283367933) + priceColumn + StringDecoder.Lookup(404862922 ^ 405575700) + setExpression + StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1048304879) + global::ValdaLor.Classes.User.CurrentUser.ID.ToString() + StringDecoder.Lookup(-1919908198 ^ -1919043922) + section.Id.ToString();
					}
				}
			}
			else
			{
				cmdText = StringDecoder.Lookup(-2070242077 ^ -2070432945) + priceColumn + StringDecoder.Lookup(-2093659045 ^ -2093456507) + setExpression + StringDecoder.Lookup(1594018081 << 6 ^ -1061197912) + global::ValdaLor.Classes.User.CurrentUser.ID.ToString() + StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431944033);
				if (AppConfiguration.SelectedSoftware == global::ValdaLor.Classes.Constants.Softwares.Order)
				{
					cmdText = StringDecoder.Lookup(-88607531 ^ -88417415) + priceColumn + StringDecoder.Lookup(~1616439396 ^ -1616234427) + setExpression + StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151478690) + global::ValdaLor.Classes.User.CurrentUser.ID.ToString() + StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882575747);
				}
			}
			global::ValdaLor.Code.Utils.OpenConnection();
			if (allSections)
			{
				List<int> sectionIds = new List<int>();
				string idQuery = StringDecoder.Lookup(38863616 ^ 170113685 ^ 142575937) + product.Id.ToString();
				if (AppConfiguration.SelectedSoftware == global::ValdaLor.Classes.Constants.Softwares.Order)
				{
					idQuery = StringDecoder.Lookup(~-2096063659 ^ 2095207932) + product.Id.ToString();
				}
				OleDbDataReader reader = new OleDbCommand(idQuery, DatabaseHelper.MainConnection).ExecuteReader();
				while (reader.Read())
				{
					if (AppConfiguration.SelectedSoftware == global::ValdaLor.Classes.Constants.Softwares.Order)
					{
						sectionIds.Add(int.Parse(reader[StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543018148)].ToString()));
					}
					else
					{
						sectionIds.Add(int.Parse(reader[StringDecoder.Lookup(347487813 >> 3 ^ 43382674)].ToString()));
					}
				}
				reader.Close();
				foreach (int sectionId in sectionIds)
				{
					cmdText = StringDecoder.Lookup(-1377291775 ^ -1377493587) + priceColumn + StringDecoder.Lookup(-1123098292 ^ -1123823982) + setExpression + StringDecoder.Lookup(1698825688 ^ 1699686960) + global::ValdaLor.Classes.User.CurrentUser.ID.ToString() + StringDecoder.Lookup(2065457693 ^ 2064696673) + sectionId.ToString();
					if (AppConfiguration.SelectedSoftware == global::ValdaLor.Classes.Constants.Softwares.Order)
					{
						cmdText = StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353489532) + priceColumn + StringDecoder.Lookup(-1282640977 ^ -1283367823) + setExpression + StringDecoder.Lookup(~1659286962 ^ -1659607643) + global::ValdaLor.Classes.User.CurrentUser.ID.ToString() + StringDecoder.Lookup(-392576309 ^ -392891649) + sectionId.ToString();
					}
					OleDbCommand command = new OleDbCommand(cmdText, DatabaseHelper.MainConnection);
					command.Parameters.AddWithValue(StringDecoder.Lookup(~-1085234736 ^ 1084387325), price);
					command.ExecuteNonQuery();
				}
			}
			else
			{
				OleDbCommand command = new OleDbCommand(cmdText, DatabaseHelper.MainConnection);
				command.Parameters.AddWithValue(StringDecoder.Lookup(-1167675373 ^ -1167359551), price);
				command.ExecuteNonQuery();
			}
			DatabaseHelper.MainConnection.Close();
			DialogResult = DialogResult.OK;
			Close();
		}
	}

	private void ExData_ValidatePro(object sender, global::ValdaLor.Controls.ValidateProEventArgs e)
	{
		if (e.Control.Name == StringDecoder.Lookup(440674665 ^ 440655049))
		{
			e.PerformDefault = false;
			if (txtPrice.Text == "")
			{
				e.ErrorString = StringDecoder.Lookup(-1770700618 ^ -1770697514);
				e.ValidateOK = false;
				return;
			}
			double value;
			if (!double.TryParse(txtPrice.Text, out value))
			{
				e.ErrorString = StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826237941);
				e.ValidateOK = false;
			}
		}
	}

	private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
	{
		PriceOption product = (PriceOption)cmbProduct.SelectedItem;
		cmbSection.Items.Clear();
		PriceOption option = new PriceOption();
		option.Name = StringDecoder.Lookup(~1830991101 ^ -1831348254);
		option.Id = 0;
		cmbSection.Items.Add(option);
		global::ValdaLor.Code.Utils.OpenConnection();
		string cmdText = StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1327421621) + product.Id.ToString();
		if (AppConfiguration.SelectedSoftware == global::ValdaLor.Classes.Constants.Softwares.Order)
		{
			cmdText = StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114259834) + product.Id.ToString();
		}
		OleDbDataReader reader = new OleDbCommand(cmdText, DatabaseHelper.MainConnection).ExecuteReader();
		while (reader.Read())
		{
			option = new PriceOption();
			option.Name = reader[1].ToString();
			option.Id = (int)reader[0];
			cmbSection.Items.Add(option);
		}
		reader.Close();
		DatabaseHelper.MainConnection.Close();
		cmbSection.SelectedIndex = 0;
	}

	private void cmbOperation_SelectedIndexChanged(object sender, EventArgs e)
	{
		clbSumPrice.Visible = true;
		lblCur2.Text = StringDecoder.Lookup(-1911792827 ^ -1912509785);
		if (cmbOperation.SelectedIndex == 2 || cmbOperation.SelectedIndex == 3)
		{
			clbSumPrice.Visible = false;
			lblCur2.Text = StringDecoder.Lookup(-2093659045 ^ -2093449813);
		}
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new global::System.ComponentModel.Container();
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::RalvaZa.Products.ProductPriceForm));
		OpenFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
		btnOK = new global::System.Windows.Forms.Button();
		btnCancel = new global::System.Windows.Forms.Button();
		grpData = new global::System.Windows.Forms.GroupBox();
		txtPrice = new global::ValdaLor.Controls.NumericTextBox();
		clbSumPrice = new global::ValdaLor.Controls.CurrencyLabel();
		cmbSection = new global::System.Windows.Forms.ComboBox();
		cmbProduct = new global::System.Windows.Forms.ComboBox();
		cmbSmah = new global::System.Windows.Forms.ComboBox();
		Label3 = new global::System.Windows.Forms.Label();
		cmbOperation = new global::System.Windows.Forms.ComboBox();
		lblCur1 = new global::System.Windows.Forms.Label();
		lblOperation = new global::System.Windows.Forms.Label();
		lblCur2 = new global::System.Windows.Forms.Label();
		lblProduct = new global::System.Windows.Forms.Label();
		ExData = new global::ValdaLor.Controls.ValidatorExtender(components);
		grpData.SuspendLayout();
		SuspendLayout();
		OpenFileDialog1.FileName = StringDecoder.Lookup(2049848695 ^ 2049876865);
		btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btnOK.Location = new global::System.Drawing.Point(181, 201);
		btnOK.Name = StringDecoder.Lookup(~307172915 ^ -307179594);
		btnOK.Size = new global::System.Drawing.Size(75, 23);
		btnOK.TabIndex = 8;
		btnOK.Text = StringDecoder.Lookup(38863616 ^ 170113685 ^ 141720903);
		btnOK.UseVisualStyleBackColor = true;
		btnOK.Click += btnOK_Click;
		btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btnCancel.DialogResult = DialogResult.Cancel;
		btnCancel.Location = new global::System.Drawing.Point(262, 201);
		btnCancel.Name = StringDecoder.Lookup(~1830991101 ^ -1830973474);
		btnCancel.Size = new global::System.Drawing.Size(75, 23);
		btnCancel.TabIndex = 9;
		btnCancel.Text = StringDecoder.Lookup(-1282640977 ^ -1282623651);
		btnCancel.UseVisualStyleBackColor = true;
		btnCancel.Click += btnCancel_Click;
		grpData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		grpData.Controls.Add(txtPrice);
		grpData.Controls.Add(clbSumPrice);
		grpData.Controls.Add(cmbSection);
		grpData.Controls.Add(cmbProduct);
		grpData.Controls.Add(cmbSmah);
		grpData.Controls.Add(Label3);
		grpData.Controls.Add(cmbOperation);
		grpData.Controls.Add(lblCur1);
		grpData.Controls.Add(lblOperation);
		grpData.Controls.Add(lblCur2);
		grpData.Controls.Add(lblProduct);
		grpData.Location = new global::System.Drawing.Point(12, 12);
		grpData.Name = StringDecoder.Lookup(-1919908198 ^ -1919908426);
		grpData.Size = new global::System.Drawing.Size(325, 183);
		grpData.TabIndex = 0;
		grpData.TabStop = false;
		grpData.Text = StringDecoder.Lookup(~307172915 ^ -306325454);
		txtPrice.AcceptNegative = false;
		txtPrice.AccessibleName = StringDecoder.Lookup(-369521761 ^ -369450705);
		txtPrice.Format = StringDecoder.Lookup(-1898013432 ^ -1898014678);
		txtPrice.HasDecimal = true;
		txtPrice.Location = new global::System.Drawing.Point(77, 142);
		txtPrice.MaxLength = 17;
		txtPrice.Name = StringDecoder.Lookup(1722162927 ^ 1721887567);
		ExData.SetRequired(txtPrice, true);
		txtPrice.RightToLeft = RightToLeft.No;
		txtPrice.Size = new global::System.Drawing.Size(165, 21);
		txtPrice.TabIndex = 4;
		clbSumPrice.Font = new global::System.Drawing.Font(StringDecoder.Lookup(1447767909 ^ 1447767053), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		clbSumPrice.Location = new global::System.Drawing.Point(16, 145);
		clbSumPrice.Name = StringDecoder.Lookup(unchecked(-(896114700)) ^ -896423702);
		clbSumPrice.Size = new global::System.Drawing.Size(55, 13);
		clbSumPrice.TabIndex = 61;
		clbSumPrice.Text = StringDecoder.Lookup(-1397183281 ^ -1397096689);
		cmbSection.AccessibleName = StringDecoder.Lookup(1039846130 ^ 1039684698);
		cmbSection.DropDownStyle = ComboBoxStyle.DropDownList;
		cmbSection.FormattingEnabled = true;
		cmbSection.Location = new global::System.Drawing.Point(77, 61);
		cmbSection.Name = StringDecoder.Lookup(1039846130 ^ 1039160572);
		cmbSection.Size = new global::System.Drawing.Size(165, 21);
		cmbSection.TabIndex = 1;
		cmbProduct.AccessibleName = StringDecoder.Lookup(-394553237 ^ -394841445);
		cmbProduct.DropDownStyle = ComboBoxStyle.DropDownList;
		cmbProduct.FormattingEnabled = true;
		cmbProduct.Location = new global::System.Drawing.Point(77, 34);
		cmbProduct.Name = StringDecoder.Lookup(2049848695 ^ 2049413853);
		cmbProduct.Size = new global::System.Drawing.Size(165, 21);
		cmbProduct.TabIndex = 0;
		cmbProduct.SelectedIndexChanged += cmbProduct_SelectedIndexChanged;
		cmbSmah.AccessibleName = StringDecoder.Lookup(1224177223 ^ 1224361079);
		cmbSmah.DropDownStyle = ComboBoxStyle.DropDownList;
		cmbSmah.FormattingEnabled = true;
		cmbSmah.Items.AddRange(new object[4] { StringDecoder.Lookup(-1377291775 ^ -1377101887), StringDecoder.Lookup(-657995218 << 5 ^ 419061782), StringDecoder.Lookup(-1189040691 ^ -1188852795), StringDecoder.Lookup(736546601 ^ -560914322 ^ -176895641) });
		cmbSmah.Location = new global::System.Drawing.Point(77, 88);
		cmbSmah.Name = StringDecoder.Lookup(~235327713 ^ -235659942);
		cmbSmah.Size = new global::System.Drawing.Size(165, 21);
		cmbSmah.TabIndex = 2;
		Label3.AutoSize = true;
		Label3.Location = new global::System.Drawing.Point(248, 91);
		Label3.Name = StringDecoder.Lookup(-623669732 >> 2 ^ -155916607);
		Label3.Size = new global::System.Drawing.Size(55, 13);
		Label3.TabIndex = 10;
		Label3.Text = StringDecoder.Lookup(~-2096063659 ^ 2095208178);
		cmbOperation.AccessibleName = StringDecoder.Lookup(1923304432 ^ 1924037022);
		cmbOperation.DropDownStyle = ComboBoxStyle.DropDownList;
		cmbOperation.FormattingEnabled = true;
		cmbOperation.Items.AddRange(new object[4] { StringDecoder.Lookup(-1763110146 ^ -1763434374), StringDecoder.Lookup(-683519945 >> 4 ^ -42395733), StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826034525), StringDecoder.Lookup(1524631828 ^ 1525496816) });
		cmbOperation.Location = new global::System.Drawing.Point(77, 115);
		cmbOperation.Name = StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542502272);
		cmbOperation.Size = new global::System.Drawing.Size(165, 21);
		cmbOperation.TabIndex = 3;
		cmbOperation.SelectedIndexChanged += cmbOperation_SelectedIndexChanged;
		lblCur1.AutoSize = true;
		lblCur1.Location = new global::System.Drawing.Point(248, 118);
		lblCur1.Name = StringDecoder.Lookup(-88607531 ^ -88608335);
		lblCur1.Size = new global::System.Drawing.Size(51, 13);
		lblCur1.TabIndex = 10;
		lblCur1.Text = StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121791940);
		lblOperation.AutoSize = true;
		lblOperation.Font = new global::System.Drawing.Font(StringDecoder.Lookup(440674665 ^ 440674817), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
		lblOperation.Location = new global::System.Drawing.Point(248, 64);
		lblOperation.Name = StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764368727);
		lblOperation.Size = new global::System.Drawing.Size(43, 13);
		lblOperation.TabIndex = 11;
		lblOperation.Text = StringDecoder.Lookup(-392576309 ^ -393193957);
		lblCur2.AutoSize = true;
		lblCur2.Location = new global::System.Drawing.Point(248, 145);
		lblCur2.Name = StringDecoder.Lookup(2049848695 ^ 2049850191);
		lblCur2.Size = new global::System.Drawing.Size(37, 13);
		lblCur2.TabIndex = 10;
		lblCur2.Text = StringDecoder.Lookup(-690839235 ^ -689991457);
		lblProduct.AutoSize = true;
		lblProduct.Font = new global::System.Drawing.Font(StringDecoder.Lookup(-486045973 ^ -486046333), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
		lblProduct.Location = new global::System.Drawing.Point(248, 37);
		lblProduct.Name = StringDecoder.Lookup(944915362 ^ 944901058);
		lblProduct.Size = new global::System.Drawing.Size(49, 13);
		lblProduct.TabIndex = 11;
		lblProduct.Text = StringDecoder.Lookup(-903627286 ^ -902883730);
		ExData.ValidatePro += ExData_ValidatePro;
		AcceptButton = btnOK;
		AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = btnCancel;
		ClientSize = new global::System.Drawing.Size(349, 236);
		Controls.Add(btnOK);
		Controls.Add(btnCancel);
		Controls.Add(grpData);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject(StringDecoder.Lookup(~2003121601 ^ -2003151714));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151485790);
		Text = StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534409989);
		Load += ProductPriceForm_Load;
		grpData.ResumeLayout(false);
		grpData.PerformLayout();
		ResumeLayout(false);
	}

	private class PriceOption
	{
		public int Id;

		public string Name;

		public override string ToString()
		{
			return Name;
		}
	}
}
