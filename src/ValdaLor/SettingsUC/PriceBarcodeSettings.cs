using System;
using System.Data.OleDb;
using System.Windows.Forms;
using DataHelpers;
using Database;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    /// <summary>The price-barcode settings tab: scale barcodes that hold a product and its amount
    /// (ValdaLor.Classes.PriceBarcodes), kept in the Settings row 'PriceBarcode' as enable#product#pre#count#post.</summary>
    public partial class PriceBarcodeSettings : UserControl
    {
        public PriceBarcodeSettings()
        {
            InitializeComponent();
        }

        public void Init()
        {
            bool wasOpen = ComboBoxDataHelper.EnsureConnectionOpen();
            object value = DatabaseHelper.ExecuteScalarSql("SELECT `Value` FROM Settings WHERE `Key`='PriceBarcode'");
            ComboBoxDataHelper.CloseConnectionIfOpened(wasOpen);
            string[] values = (value == null ? "" : value.ToString()).Split('#');
            if (values.Length == 5)
            {
                PriceBarcodes.PriceBarcodeEnable = bool.Parse(values[0]);
                PriceBarcodes.ProductID = int.Parse(values[1]);
                PriceBarcodes.BarcodePreCount = int.Parse(values[2]);
                PriceBarcodes.BarcodeCount = int.Parse(values[3]);
                PriceBarcodes.BarcodePostCount = int.Parse(values[4]);
            }
            enableCheckBox.Checked = PriceBarcodes.PriceBarcodeEnable;
            productTextBox.Text = PriceBarcodes.ProductID.ToString();
            preCountTextBox.Text = PriceBarcodes.BarcodePreCount.ToString();
            countTextBox.Text = PriceBarcodes.BarcodeCount.ToString();
            postCountTextBox.Text = PriceBarcodes.BarcodePostCount.ToString();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            PriceBarcodes.PriceBarcodeEnable = enableCheckBox.Checked;
            PriceBarcodes.ProductID = (int)productTextBox.GetValue();
            PriceBarcodes.BarcodePreCount = (int)preCountTextBox.GetValue();
            PriceBarcodes.BarcodeCount = (int)countTextBox.GetValue();
            PriceBarcodes.BarcodePostCount = (int)postCountTextBox.GetValue();
            string value = string.Join("#", PriceBarcodes.PriceBarcodeEnable, PriceBarcodes.ProductID, PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount, PriceBarcodes.BarcodePostCount);
            bool wasOpen = ComboBoxDataHelper.EnsureConnectionOpen();
            DatabaseHelper.ExecuteSql("DELETE FROM Settings WHERE `Key`='PriceBarcode'");
            OleDbCommand command = new OleDbCommand("INSERT INTO Settings (`Key`, `Value`) VALUES ('PriceBarcode', ?)", DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@Value", value);
            command.ExecuteNonQuery();
            ComboBoxDataHelper.CloseConnectionIfOpened(wasOpen);
            MessageBoxFa.Show("تنظیمات بارکد ترازو ذخیره شد", "بارکد ترازو", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
