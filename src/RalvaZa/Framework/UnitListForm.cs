using System;
using System.Data.OleDb;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Framework
{
    /// <summary>The units products are counted in (Unit), added and renamed by the name typed in the list's name box.</summary>
    public class UnitListForm : TableListForm
    {
        public UnitListForm()
        {
            SetupList("واحدهای کالا", "نام واحد");
            ShowNameBox("نام واحد:");
        }

        protected override string ListQuery
        {
            get { return "SELECT UnitID, UnitName FROM Unit ORDER BY UnitID"; }
        }

        private bool SaveName(int id)
        {
            if (NameText == "")
            {
                MessageBoxFa.Show("نام واحد را وارد کنید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (DatabaseHelper.RecordExists("Unit", "UnitName", NameText, "UnitID", id))
            {
                MessageBoxFa.Show("این واحد قبلا ثبت شده است", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            Utils.OpenConnection();
            OleDbCommand command;
            if (id == 0)
            {
                object max = DatabaseHelper.ExecuteScalarSql("SELECT max(UnitID) FROM Unit");
                id = max == DBNull.Value ? 1 : (int)max + 1;
                command = new OleDbCommand("INSERT INTO Unit (UnitName, UnitID) VALUES (?, ?)", DatabaseHelper.MainConnection);
            }
            else
            {
                command = new OleDbCommand("UPDATE Unit SET UnitName=? WHERE UnitID=?", DatabaseHelper.MainConnection);
            }
            command.Parameters.AddWithValue("@UnitName", NameText);
            command.Parameters.AddWithValue("@UnitID", id);
            command.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        protected override bool AddRow()
        {
            return SaveName(0);
        }

        protected override bool EditRow(int id)
        {
            return SaveName(id);
        }

        protected override bool DeleteRow(int id)
        {
            if (DatabaseHelper.IsValueInUse("Product", "Unit", id))
            {
                MessageBoxFa.Show("این واحد در کالاها به کار رفته است و حذف نمی شود", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Unit WHERE UnitID=" + id);
            DatabaseHelper.MainConnection.Close();
            return true;
        }
    }
}
