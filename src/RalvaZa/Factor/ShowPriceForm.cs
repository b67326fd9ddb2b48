using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using System.Drawing;
using ValdaLor.Code;
using ValdaLor.Forms;
using Database;
using Formatting;

namespace RalvaZa.Factor
{
    public class ShowPriceForm : LocalForm
    {   
        int id;
        private System.ComponentModel.IContainer components;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::RalvaZa.Factor.ShowPriceForm));
            this.lstv = new System.Windows.Forms.ListView();
            this.col1 = new System.Windows.Forms.ColumnHeader();
            this.col2 = new System.Windows.Forms.ColumnHeader();
            this.col3 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            //
            // lstv
            //
            this.lstv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col1,
            this.col2,
            this.col3});
            this.lstv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv.FullRowSelect = true;
            this.lstv.GridLines = true;
            this.lstv.HideSelection = false;
            this.lstv.Location = new System.Drawing.Point(0, 0);
            this.lstv.MultiSelect = false;
            this.lstv.Name = "lstv";
            this.lstv.RightToLeftLayout = true;
            this.lstv.Size = new System.Drawing.Size(484, 211);
            this.lstv.TabIndex = 31;
            this.lstv.UseCompatibleStateImageBehavior = false;
            this.lstv.View = System.Windows.Forms.View.Details;
            //
            // col1
            //
            this.col1.Text = "نام کالا";
            this.col1.Width = 210;
            //
            // col2
            //
            this.col2.Text = "قیمت تمام شده";
            this.col2.Width = 120;
            //
            // col3
            //
            this.col3.Text = "حد اکثر ریالی سود";
            this.col3.Width = 120;
            //
            // ShowPriceForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 211);
            this.Controls.Add(this.lstv);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Name = "ShowPriceForm";
            this.Text = "بیشترین و کمترین قیمت خرید و فروش";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lstv;
        private System.Windows.Forms.ColumnHeader col1;
        private System.Windows.Forms.ColumnHeader col2;
        private System.Windows.Forms.ColumnHeader col3;

        public ShowPriceForm(int id)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditListViewCurrency(ref lstv);
            this.id = id;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            double buy = 0, saleAssess = 0, sale = 0, saleWeighing = 0;
            double buymax = -1, saleAssessMax = -1, saleMax = -1, saleWeighingMax = -1;
            double buymin = -1, saleAssessMin = -1, saleMin = -1, saleWeighingMin = -1;
            DateTime mdMax = DateTime.Today, mdMin = DateTime.Today;

            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("select max(price_a),max(price_c),min(price_a),min(price_c) from factor_item where goods_id = " + id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read() && dr["max(price_a)"].ToString() != "")
            {
                buy = double.Parse(dr["max(price_a)"].ToString());
                saleAssess = double.Parse(dr["max(price_a)"].ToString()) - double.Parse(dr["max(price_c)"].ToString());
                sale = double.Parse(dr["min(price_a)"].ToString());
                saleWeighing = double.Parse(dr["min(price_a)"].ToString()) - double.Parse(dr["min(price_c)"].ToString());
            }
            dr.Close();
            dr = new OleDbCommand("select max(price_d),max(price_c),max(module_date) from factor_item where goods_id = " + id.ToString() + " and factor_type = 1", DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read() && dr["max(price_d)"].ToString() != "")
            {
                buymax = double.Parse(dr["max(price_d)"].ToString());
                buymin = double.Parse(dr["max(price_d)"].ToString()) - double.Parse(dr["max(price_c)"].ToString());
                mdMax = (DateTime)dr["max(module_date)"];
            }
            dr.Close();
            if (buymax != -1)
                mdMax = (DateTime)new OleDbCommand("select max(module_date) from factor_item where goods_id = " + id.ToString() + " and factor_type = 1 and price_d = (select max(price_d) from factor_item where goods_id = " + id.ToString() + " and factor_type = 1)", DatabaseHelper.MainConnection).ExecuteScalar();
            dr = new OleDbCommand("select min(price_d),min(price_c),min(module_date) from factor_item where goods_id = " + id.ToString() + " and factor_type = 21", DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read() && dr["min(price_d)"].ToString() != "")
            {
                saleAssessMax = double.Parse(dr["min(price_d)"].ToString());
                saleAssessMin = double.Parse(dr["min(price_d)"].ToString()) - double.Parse(dr["min(price_c)"].ToString());
                mdMin = (DateTime)dr["min(module_date)"];
            }
            dr.Close();
            if (saleAssessMax != -1)
                mdMin = (DateTime)new OleDbCommand("select max(module_date) from factor_item where goods_id = " + id.ToString() + " and factor_type = 21 and price_d = (select min(price_d) from factor_item where goods_id = " + id.ToString() + " and factor_type = 21)", DatabaseHelper.MainConnection).ExecuteScalar();
            dr = new OleDbCommand("select max(weighing_price),max(weighing_price_true) from factor_item where factor_type = 1 and goods_id = " + id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read() && dr["max(weighing_price)"].ToString() != "")
            {
                saleMax = double.Parse(dr["max(weighing_price)"].ToString());
                saleMin = double.Parse(dr["max(weighing_price)"].ToString()) - double.Parse(dr["max(weighing_price_true)"].ToString());
            }
            dr.Close();
            dr = new OleDbCommand("select min(weighing_price),min(weighing_price_true) from factor_item where factor_type = 21 and goods_id = " + id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read() && dr["min(weighing_price)"].ToString() != "")
            {
                saleWeighingMax = double.Parse(dr["min(weighing_price)"].ToString());
                saleWeighingMin = double.Parse(dr["min(weighing_price)"].ToString()) - double.Parse(dr["min(weighing_price_true)"].ToString());
            }
            dr.Close();

            DatabaseHelper.MainConnection.Close();

            string dateMax = "", dateMin = "";
            if (buymax != -1)
                dateMax = " در تاریخ " + PersianDateHelper.FormatDateByLanguage(mdMax) + " ";
            if (saleAssessMax != -1)
                dateMin = " در تاریخ " + PersianDateHelper.FormatDateByLanguage(mdMin) + " ";

            AddItem("بیشترین فاکتور خرید", buy, saleAssess, 1);
            AddItem("بیشترین رسید وزنی" + dateMax, buymax, buymin, 1);
            AddItem("بیشترین رسید تشخییص", saleMax, saleMin, 1);
            AddItem("کمترین فاکتور فروش", sale, saleWeighing, 2);
            AddItem("کمترین حواله وزنی" + dateMin, saleAssessMax, saleAssessMin, 2);
            AddItem("کمترین حواله تشخیصی", saleWeighingMax, saleWeighingMin, 2);
        }

        void AddItem(string str, double d1, double d2, int z)
        {
            Color color = Color.LightGreen;

            string nimp = "نا مشخص";

            if (z == 2)
            {
                color = Color.Pink;
                nimp = "نا معلوم";
            }

            string[] temp = new string[3];
            temp[0] = str;
            if (d1 == -1)
            {
                temp[1] = "<" + nimp;
                temp[2] = "<" + nimp;
            }
            else
            {
                temp[1] = Utils.ToNumberStringList(d1, true);
                temp[2] = Utils.ToNumberStringList(d2, true);
            }
            ListViewItem lstvItem = new ListViewItem(temp);
            lstvItem.BackColor = color;
            lstv.Items.Add(lstvItem);
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 


    }
}
