/*
 * Picks an Excel import wizard for the software set in
 * App.Licensing.AppConfiguration.SelectedSoftware and writes the wizard's valid rows into database
 * tables through OleDb. ShowImportForSoftware routes to one of four Show methods. Each Show method
 * builds an ExcelData from a two-row label/key array, an ExcelField list and an import callback,
 * then shows ExcelImportWizardForm modally. Each callback takes the row list and an update flag.
 * It resolves or inserts country, unit and store-or-box rows, then inserts, updates or ignores one
 * CostCenter row per valid row. The accounting and inventory callbacks also write CostPoint rows.
 * New IDs come from local counters seeded from MAX(ID).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ExcelImport
{
    /// <summary>
    /// Has only static members and no fields, so each call rebuilds its ExcelData, field list and
    /// wizard form from scratch, and nothing carries over from one import to the next.
    /// </summary>
    internal class ExcelImportLauncher
    {
        /// <summary>
        /// Reads SelectedSoftware in each comparison and calls exactly one Show method. Any value
        /// that none of the three tests matches falls through to ShowDefaultImport.
        /// </summary>
        public static void ShowImportForSoftware()
        {
            // AccountingPlus and AS share the accounting wizard and its ImportAccountingRows
            // callback. This test runs first, so a value matching it never reaches the Inventory
            // or Order checks.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                ShowAccountingImport();
            }
            else if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                ShowInventoryImport();
            }
            else if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
            {
                ShowOrderImport();
            }
            else
            {
                // Every remaining software value, whatever it is, gets the Store-based default
                // layout and ImportDefaultRows.
                ShowDefaultImport();
            }
        }

        /// <summary>
        /// Builds the fallback wizard from a 15-column label/key array, 15 ExcelField entries and
        /// ImportDefaultRows as the callback, then blocks on the dialog. ImportDefaultRows reads
        /// rows[i].Values at indexes 0 through 14, one per field in this list.
        /// </summary>
        private static void ShowDefaultImport()
        {
            // The array is rectangular, so both rows must hold the same number of entries. The
            // empty-string pairs keep the label row and the key row aligned, so the last label and
            // InFrameNo share the final column index. The Func type fixes the callback signature:
            // a row list and a bool in, a bool out. ImportDefaultRows uses that bool as
            // updateExisting.
            ValdaLor.Forms.ExcelData EDData = new ValdaLor.Forms.ExcelData
            (
                    new string[,]
                    {
                        {"التاريخ", "نوع الحركة", "رقم الحركة", "اسم المنتج", "اسم المخــزن", "نوع النقدية", "عدد الوحدات", "تكلفة الشراء", "إجمالى التكلفة", "", "", "", "", "", "رقم الهيكل"},
                        {"InByDate", "InTypeName", "InByCode", "ItemCtgName!ItemName", "StoreName", "BoxName", "InByQty", "InCPUnit", "InCP", "", "", "", "", "", "InFrameNo"}
                    },
                    new Func<List<ValdaLor.Forms.ExcelRow>, bool, bool>(ImportDefaultRows)
            );

            // Each ExcelField gets a key, a flag, a label, null, a data type and a last value
            // whose type matches that data type: "" with String and 0d with Double. The import
            // methods read Values only by numeric index, never by these keys. Keeping the literal
            // as 0d rather than 0 matters if the value is ever unboxed with (Double), as the
            // callbacks do, because unboxing a boxed int as Double throws.
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByDate", true, "التاريخ", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InTypeName", true, "نوع الحركة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            // InByCode is the only field in this list added with false as its second argument. The
            // same holds in the other three field lists.
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByCode", false, "رقم الحركة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("ItemName", true, "اسم المنتج", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("StoreName", true, "اسم المخـــزن", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("BoxName", true, "نوع النقدية", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByQty", true, "عدد الوحدات", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InCPUnit", true, "تكلفة الشراء", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InCP", true, "إجمالى التكلفة", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            // The mapping row names ItemCtgName!ItemName where this list uses ItemName. The five
            // expiry and packing keys added from here on appear only in this list, not in the
            // mapping row.
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InFrameNo", true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InExpireDate", true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InPackingQty", true, "عدد الوحدة", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InPackingPrice", true, "تكلفة الشراء للكبرى", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InPackingNotes", true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InPackingMinQty", true, "الحد الأدنى للكمية المجمعة", null, ValdaLor.Forms.ExcelDataType.Double, 0d));

            // ShowDialog runs the wizard modally and blocks until it closes. Its DialogResult is
            // discarded, so callers of ShowImportForSoftware learn nothing about what was
            // imported.
            ValdaLor.Forms.ExcelImportWizardForm EDForm = new ValdaLor.Forms.ExcelImportWizardForm(EDData);
            EDForm.ShowDialog();
        }

        /// <summary>
        /// Builds the accounting wizard with 18 columns and 18 fields, adding LotNo, ExpireDate,
        /// UnitName and packing fields to the default set. ImportAccountingRows reads Values 0
        /// through 17.
        /// </summary>
        private static void ShowAccountingImport()
        {
            // LotNo, ExpireDate and UnitName are inserted after StoreName, which shifts BoxName
            // and the quantity and cost keys right compared with the default array. InFrameNo
            // again ends the row, after five empty pairs that keep both rows at 18 entries.
            ValdaLor.Forms.ExcelData EDData = new ValdaLor.Forms.ExcelData
            (
                    new string[,]
                    {
                        {"التاريخ", "نوع الحركة", "رقم الحركة", "اسم المنتج", "اسم المخــزن", "رقم التشغيلة", "تاريخ الإنتهاء", "نوع النقدية", "الوحدة", "عدد الوحدات", "تكلفة الشراء", "إجمالى التكلفة", "", "", "", "", "", "رقم الهيكل"},
                        {"InByDate", "InTypeName", "InByCode", "ItemCtgName!ItemName", "StoreName", "LotNo", "ExpireDate", "BoxName", "UnitName", "InByQty", "InCPUnit", "InCP", "", "", "", "", "", "InFrameNo"}
                    },
                    new Func<List<ValdaLor.Forms.ExcelRow>, bool, bool>(ImportAccountingRows)
            );

            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByDate", true, "التاريخ", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InTypeName", true, "نوع الحركة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByCode", false, "رقم الحركة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("ItemName", true, "اسم المنتج", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("StoreName", true, "اسم المخـــزن", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("LotNo", true, "رقم التشغيلة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByQty", true, "عدد الوحدات", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InCPUnit", true, "تكلفة الشراء", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InCP", true, "إجمالى التكلفة", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            // The Add order differs from the mapping row order: ExpireDate, BoxName and UnitName
            // come after the cost fields here but before them in the array.
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("ExpireDate", true, "تاريخ الإنتهاء", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("BoxName", true, "نوع النقدية", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("UnitName", true, "الوحدة", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InPackingQty", true, "", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InPackingUnit", true, "الوحدة الكبرى", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InPackingPrice", true, "تكلفة الشراء للكبرى", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InPackingMinQty", true, "الحد الأدنى للكمية المجمعة", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InPackingNotes", true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InFrameNo", true, "", null, ValdaLor.Forms.ExcelDataType.Double, 0d));

            // Same modal display as the default wizard. The result of the dialog is not used.
            ValdaLor.Forms.ExcelImportWizardForm EDForm = new ValdaLor.Forms.ExcelImportWizardForm(EDData);
            EDForm.ShowDialog();
        }

        /// <summary>
        /// Builds the inventory wizard with 12 columns and 12 fields, with no packing or frame
        /// entries. ImportInventoryRows reads Values 0 through 11 and writes fewer CostCenter
        /// columns than the accounting import.
        /// </summary>
        private static void ShowInventoryImport()
        {
            ValdaLor.Forms.ExcelData EDData = new ValdaLor.Forms.ExcelData
            (
                    new string[,]
                    {
                        {"التاريخ", "نوع الحركة", "رقم الحركة", "اسم المنتج", "اسم المخــزن", "رقم التشغيلة", "تاريخ الإنتهاء", "نوع النقدية", "الوحدة", "عدد الوحدات", "تكلفة الشراء", "إجمالى التكلفة"},
                        {"InByDate", "InTypeName", "InByCode", "ItemCtgName!ItemName", "StoreName", "LotNo", "ExpireDate", "BoxName", "UnitName", "InByQty", "InCPUnit", "InCP"}
                    },
                    new Func<List<ValdaLor.Forms.ExcelRow>, bool, bool>(ImportInventoryRows)
            );

            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByDate", true, "التاريخ", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InTypeName", true, "نوع الحركة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByCode", false, "رقم الحركة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("ItemName", true, "اسم المنتج", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("StoreName", true, "اسم المخـــزن", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("LotNo", true, "رقم التشغيلة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByQty", true, "عدد الوحدات", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("ExpireDate", true, "تاريخ الإنتهاء", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("BoxName", true, "نوع النقدية", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("UnitName", true, "الوحدة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InCPUnit", true, "تكلفة الشراء", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InCP", true, "إجمالى التكلفة", null, ValdaLor.Forms.ExcelDataType.Double, 0d));

            ValdaLor.Forms.ExcelImportWizardForm EDForm = new ValdaLor.Forms.ExcelImportWizardForm(EDData);
            EDForm.ShowDialog();
        }

        /// <summary>
        /// Builds the order wizard with an 11-column array that ends at InCPUnit. The field list
        /// has no UnitName entry, although the mapping row does, and it adds InCP, which the
        /// mapping row lacks. Both still come to 11 entries, and ImportOrderRows reads Values 0
        /// through 10.
        /// </summary>
        private static void ShowOrderImport()
        {
            ValdaLor.Forms.ExcelData EDData = new ValdaLor.Forms.ExcelData
            (
                    new string[,]
                    {
                        {"التاريخ", "نوع الحركة", "رقم الحركة", "اسم المنتج", "اسم المخــزن", "رقم التشغيلة", "تاريخ الإنتهاء", "نوع النقدية", "الوحدة", "عدد الوحدات", "تكلفة الشراء"},
                        {"InByDate", "InTypeName", "InByCode", "ItemCtgName!ItemName", "StoreName", "LotNo", "ExpireDate", "BoxName", "UnitName", "InByQty", "InCPUnit"}
                    },
                    new Func<List<ValdaLor.Forms.ExcelRow>, bool, bool>(ImportOrderRows)
            );

            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByDate", true, "التاريخ", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InTypeName", true, "نوع الحركة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByCode", false, "رقم الحركة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("ItemName", true, "اسم المنتج", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InByQty", true, "عدد الوحدات", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InCPUnit", true, "تكلفة الشراء", null, ValdaLor.Forms.ExcelDataType.Double, 0d));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("StoreName", true, "اسم المخـــزن", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("LotNo", true, "رقم التشغيلة", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("ExpireDate", true, "تاريخ الإنتهاء", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("BoxName", true, "نوع النقدية", null, ValdaLor.Forms.ExcelDataType.String, ""));
            EDData.Fields.Add(new ValdaLor.Forms.ExcelField("InCP", true, "إجمالى التكلفة", null, ValdaLor.Forms.ExcelDataType.Double, 0d));

            ValdaLor.Forms.ExcelImportWizardForm EDForm = new ValdaLor.Forms.ExcelImportWizardForm(EDData);
            EDForm.ShowDialog();
        }

        /// <summary>
        /// For each valid row, resolves a Country ID from Values[5], a Unit ID from Values[0] and a
        /// Store ID from Values[1], creating any that are missing. It then looks for a CostCenter
        /// matching Values[2] and that store and runs four duplicate checks. The row ends as an
        /// inserted CostCenter, an update of the match when updateExisting is set, or Ignored.
        /// Outcomes go into each row's AddResult and Desc.
        /// </summary>
        private static bool ImportDefaultRows(List<ValdaLor.Forms.ExcelRow> rows, bool updateExisting)
        {
            // These locals sit outside the loop, but each is assigned on every path of an
            // iteration before it is read, so no value leaks from one row into the next.
            int ID1 = 0, ID2 = 0, ID3 = 0, Status = 0;

            // OpenConnection runs before any command is built on
            // Database.DatabaseHelper.MainConnection, and the matching Close comes after the loop.
            // Every query and write in between shares that one connection.
            ValdaLor.Code.Utils.OpenConnection();
            // Each MAX(ID) seed has its own empty catch. On an empty table MAX returns DBNull, the
            // (int) cast throws InvalidCastException, and the counter stays 0, so the first
            // inserted row gets ID 1. With MAX(ID) = 7 in Unit, two new unit names in one run get
            // IDs 8 and 9.
            System.Data.OleDb.OleDbCommand oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Unit", Database.DatabaseHelper.MainConnection);
            int UnitID = 0;
            try
            {
                UnitID = (int)oda.ExecuteScalar();
            }
            catch { }
            // The Store, CostCenter and Country counters are seeded the same way. They are read
            // once here and then only advanced in memory, so IDs inserted during this run differ
            // from each other without any further query.
            int StoreID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Store", Database.DatabaseHelper.MainConnection);
            try
            {
                StoreID = (int)oda.ExecuteScalar();
            }
            catch { }
            int CostCenterID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM CostCenter", Database.DatabaseHelper.MainConnection);
            try
            {
                CostCenterID = (int)oda.ExecuteScalar();
            }
            catch { }
            int CountryID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Country", Database.DatabaseHelper.MainConnection);
            try
            {
                CountryID = (int)oda.ExecuteScalar();
            }
            catch { }
            // Rows whose IsValid is false are skipped entirely: no lookup, no write, and no
            // AddResult is set for them here.
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsValid)
                {
                    // There is one try per row. An exception anywhere in the row's lookups, casts
                    // or writes ends that row as Fail, and the loop moves on to the next row.
                    // Writes already made for the row, such as a newly inserted Country or Unit,
                    // stay in the database, because no transaction wraps them.
                    try
                    {
                        //check country
                        if ((string)rows[i].Values[5] == "")
                        {
                            // An empty country cell skips both lookup and insert and uses Country
                            // ID 1 directly.
                            ID1 = 1;
                        }
                        else
                        {
                            // The cell text is the only parameter added. OleDb binds parameters by
                            // position, not by name, so the name given to AddWithValue carries no
                            // meaning beyond the order of the calls.
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Country WHERE IgnoreCaseAndSign=[descName]", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[5]);

                            System.Data.OleDb.OleDbDataReader odr = oda.ExecuteReader();
                            // Only the first returned row is read, and its ID is reused. With no
                            // rows, ID1 becomes 0, which the test below takes as the signal to
                            // insert a new country.
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID1 = (int)odr["ID"];
                            }
                            else
                            {
                                ID1 = 0;
                            }
                            // The reader is closed before the insert runs, because an
                            // OleDbConnection serving an open OleDbDataReader cannot execute other
                            // commands until that reader is closed.
                            odr.Close();
                            if (ID1 == 0)
                            {
                                // The counter is advanced before the insert, so with MAX(ID) 3 at
                                // the start this country gets ID 4. If the insert throws, the
                                // counter keeps its increment, and the next new country in this
                                // run takes 5.
                                CountryID += 1;
                                //Insert The Country First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Country (ID,descName) VALUES (@p1,@p2)", Database.DatabaseHelper.MainConnection);

                                oda.Parameters.AddWithValue("p1", CountryID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[5]);

                                oda.ExecuteNonQuery();

                                ID1 = CountryID;
                            }
                        }
                        //check Unit
                        if ((string)rows[i].Values[0] == "")
                        {
                            // Same fallback as for the country: an empty unit cell means Unit ID
                            // 1, with no query.
                            ID2 = 1;
                        }
                        else
                        {
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Unit WHERE IgnoreCaseAndSign=[descName]", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[0]);

                            System.Data.OleDb.OleDbDataReader odr = oda.ExecuteReader();
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID2 = (int)odr["ID"];
                            }
                            else
                            {
                                ID2 = 0;
                            }
                            odr.Close();
                            if (ID2 == 0)
                            {
                                UnitID += 1;
                                //Insert The Unit First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Unit (ID, descName) VALUES (@p1,@p2)", Database.DatabaseHelper.MainConnection);

                                oda.Parameters.AddWithValue("p1", UnitID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[0]);

                                oda.ExecuteNonQuery();

                                ID2 = UnitID;
                            }
                        }
                        //check Store
                        if ((string)rows[i].Values[1] == "")
                        {
                            ID3 = 1;
                        }
                        else
                        {
                            // Both the lookup and the insert below pass ID2, so the unit block
                            // above must run first. A newly inserted Store row records ID2 in
                            // StoreUnitID.
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Store WHERE IgnoreCaseAndSign=[descName] AND StoreUnitID=[StoreUnitID]", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[1]);
                            oda.Parameters.AddWithValue("StoreUnitID", ID2);

                            System.Data.OleDb.OleDbDataReader odr = oda.ExecuteReader();
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID3 = (int)odr["ID"];
                            }
                            else
                            {
                                ID3 = 0;
                            }
                            odr.Close();
                            if (ID3 == 0)
                            {
                                StoreID += 1;
                                //Insert The Store First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Store (ID, descName, StoreUnitID) VALUES (@p1,@p2,@p3)", Database.DatabaseHelper.MainConnection);

                                oda.Parameters.AddWithValue("p1", StoreID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[1]);
                                oda.Parameters.AddWithValue("p3", ID2);

                                oda.ExecuteNonQuery();

                                ID3 = StoreID;
                            }
                        }
                        //check Drawer
                        oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM CostCenter WHERE IgnoreCaseAndSign=[descName] AND StoreID=[StoreID]", Database.DatabaseHelper.MainConnection);
                        // The CostCenter lookup uses Values[2] and the resolved ID3. Its result,
                        // kept in Status, decides the rest of the row: 0 leads to an insert, and
                        // any other value is the ID of the CostCenter row to update.
                        oda.Parameters.AddWithValue("descName", (string)rows[i].Values[2]);
                        oda.Parameters.AddWithValue("StoreID", ID3);

                        // The separate name odr2 is needed because odr is declared in the nested
                        // else blocks above, inside this same try block. C# does not let a local
                        // in an enclosing scope reuse that name.
                        System.Data.OleDb.OleDbDataReader odr2 = oda.ExecuteReader();
                        if (odr2.HasRows)
                        {
                            odr2.Read();
                            Status = (int)odr2["ID"];
                        }
                        else
                        {
                            Status = 0;
                        }
                        odr2.Close();

                        // Removes every occurrence of the string returned by
                        // StringTools.AddHiddenChar() from Values[4] and Values[10] and writes the
                        // result back into the row. The duplicate checks and the insert or update
                        // then see the stripped text. The (string) casts need both slots to hold
                        // strings; any other type throws, and the row ends as Fail.
                        rows[i].Values[4] = ((string)rows[i].Values[4]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        rows[i].Values[10] = ((string)rows[i].Values[10]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");

                        // The four Ignored checks run in order, and the first match wins. Each &&
                        // keeps an empty cell from reaching the helper, so an empty SerialNo or
                        // code cell never blocks a row.
                        if ((String)rows[i].Values[3] != "" && Database.DatabaseHelper.RecordExistsWithOpenFlag("CostCenter", "SerialNo", (String)rows[i].Values[3], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[4] != "" && Database.DatabaseHelper.RecordExistsForTableWithOpenFlag("CostCenter", "Code", (String)rows[i].Values[4], "IgnoreCaseAndSign", (String)rows[i].Values[4], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[10] != "" && Database.DatabaseHelper.RecordExistsForTableWithOpenFlag("CostCenter", "Code", (String)rows[i].Values[10], "IgnoreCaseAndSign", (String)rows[i].Values[10], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[10] != "" && (String)rows[i].Values[10] == (String)rows[i].Values[4])
                        {
                            // A row whose two code cells are equal is ignored even when neither
                            // code exists yet. With Values[4] = "A1" and Values[10] = "A1", both
                            // helper checks return false and this branch still marks the row
                            // Ignored.
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (Status == 0)
                        {
                            // Reached only when no duplicate check matched and Status is 0.
                            // CostCenterID is advanced first, so with MAX(ID) 120 at the start,
                            // the first CostCenter inserted gets 121 and the next gets 122.
                            CostCenterID += 1;
                            oda = new System.Data.OleDb.OleDbCommand("INSERT INTO CostCenter (ID, descName, SerialNo, DeviceN, CostCenterLevel, CostCenterTLevel, Type, StoreID, CountryID, Code, InPQty, InQty, InCP, UserID, InPackingUnit, InPackingPrice) VALUES (@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11 ,@p12 ,@p13 ,@p14 ,@p15, @p16)", Database.DatabaseHelper.MainConnection);

                            // The sixteen AddWithValue calls must stay in the order of the VALUES
                            // list, because OleDb matches parameters by position. Adding or
                            // removing a column means changing the SQL text and this sequence
                            // together. Each (Double) cast unboxes, so it needs a boxed double in
                            // that slot.
                            oda.Parameters.AddWithValue("p1", CostCenterID);
                            oda.Parameters.AddWithValue("p2", (string)rows[i].Values[2]);
                            oda.Parameters.AddWithValue("p3", (string)rows[i].Values[3]);
                            oda.Parameters.AddWithValue("p4", (Double)rows[i].Values[8]);
                            oda.Parameters.AddWithValue("p5", (Double)rows[i].Values[6]);
                            oda.Parameters.AddWithValue("p6", (Double)rows[i].Values[7]);
                            oda.Parameters.AddWithValue("p7", (string)rows[i].Values[9]);
                            oda.Parameters.AddWithValue("p8", ID3);
                            oda.Parameters.AddWithValue("p9", ID1);
                            oda.Parameters.AddWithValue("p10", (string)rows[i].Values[4]);
                            oda.Parameters.AddWithValue("p11", (string)rows[i].Values[10]);
                            oda.Parameters.AddWithValue("p12", (Double)rows[i].Values[11]);
                            oda.Parameters.AddWithValue("p13", (Double)rows[i].Values[12]);
                            // UserID is the ID of ValdaLor.Classes.User.CurrentUser at the moment
                            // this row is written.
                            oda.Parameters.AddWithValue("p14", ValdaLor.Classes.User.CurrentUser.ID);
                            oda.Parameters.AddWithValue("p15", (string)rows[i].Values[13]);
                            oda.Parameters.AddWithValue("p16", (Double)rows[i].Values[14]);

                            oda.ExecuteNonQuery();

                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else if (updateExisting)
                        {
                            // The update applies the same Values-to-column mapping as the insert,
                            // plus InByDate = Now(), which the insert does not set. The target row
                            // is the one whose ID the lookup put in Status. A change to the
                            // mapping has to be made in both statements.
                            oda = new System.Data.OleDb.OleDbCommand("UPDATE CostCenter SET descName=[p1], SerialNo =[p2], DeviceN =[p3], CostCenterLevel =[p4], CostCenterTLevel =[p5], Type=[p6], StoreID =[p7], CountryID =[p8], Code =[p9], InPQty=[p10], InQty=[p11], InCP=[p12], InByDate =Now(), UserID=[p13], InPackingUnit=[p14], InPackingPrice =[p15] WHERE ID=[p16]", Database.DatabaseHelper.MainConnection);

                            oda.Parameters.AddWithValue("p1", (string)rows[i].Values[2]);
                            oda.Parameters.AddWithValue("p2", (string)rows[i].Values[3]);
                            oda.Parameters.AddWithValue("p3", (Double)rows[i].Values[8]);
                            oda.Parameters.AddWithValue("p4", (Double)rows[i].Values[6]);
                            oda.Parameters.AddWithValue("p5", (Double)rows[i].Values[7]);
                            oda.Parameters.AddWithValue("p6", (string)rows[i].Values[9]);
                            oda.Parameters.AddWithValue("p7", ID3);
                            oda.Parameters.AddWithValue("p8", ID1);
                            oda.Parameters.AddWithValue("p9", (string)rows[i].Values[4]);
                            oda.Parameters.AddWithValue("p10", (string)rows[i].Values[10]);
                            oda.Parameters.AddWithValue("p11", (Double)rows[i].Values[11]);
                            oda.Parameters.AddWithValue("p12", (Double)rows[i].Values[12]);
                            oda.Parameters.AddWithValue("p13", ValdaLor.Classes.User.CurrentUser.ID);
                            oda.Parameters.AddWithValue("p14", (string)rows[i].Values[13]);
                            oda.Parameters.AddWithValue("p15", (Double)rows[i].Values[14]);
                            // Status is bound last because its placeholder, [p16], sits in the
                            // WHERE clause at the end of the statement text.
                            oda.Parameters.AddWithValue("p16", Status);

                            oda.ExecuteNonQuery();

                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
                        }
                        else
                        {
                            // A matching CostCenter is left unchanged when updateExisting is
                            // false, and the row is reported as Ignored, the same result as a
                            // duplicate.
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Every exception from this row's work lands here. The row gets Fail and a
                        // fixed Arabic message in Desc. The exception object itself is discarded,
                        // so its type and text do not reach the caller.
                        rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        rows[i].Desc = "حدثت مشكلة عند حفظ هذا المسجل";
                    }
                }
            }

            // Returns true whenever execution gets this far. Per-row outcomes travel only through
            // AddResult and Desc.
            Database.DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Follows the same pipeline as ImportDefaultRows, with a Box table in place of Store and
        /// packing columns on CostCenter. It also adds a CostPoint row whenever any of four packing
        /// or price values differs from its default. It reads Values 0 through 17: Box comes from
        /// Values[1], and the codes sit in Values[4] and Values[10].
        /// </summary>
        private static bool ImportAccountingRows(List<ValdaLor.Forms.ExcelRow> rows, bool updateExisting)
        {
            int ID1 = 0, ID2 = 0, ID3 = 0, Status = 0;

            ValdaLor.Code.Utils.OpenConnection();
            // A single reader variable serves every query in this method, so each reader must be
            // closed before the next command runs on the connection.
            System.Data.OleDb.OleDbDataReader odr;
            System.Data.OleDb.OleDbCommand oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Unit", Database.DatabaseHelper.MainConnection);
            int UnitID = 0;
            try
            {
                UnitID = (int)oda.ExecuteScalar();
            }
            catch { }
            // Box takes the place of Store here. Its counter is seeded the same way, so an empty
            // Box table starts new boxes at ID 1.
            int BoxID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Box", Database.DatabaseHelper.MainConnection);
            try
            {
                BoxID = (int)oda.ExecuteScalar();
            }
            catch { }
            int CostCenterID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM CostCenter", Database.DatabaseHelper.MainConnection);
            try
            {
                CostCenterID = (int)oda.ExecuteScalar();
            }
            catch { }
            int CountryID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Country", Database.DatabaseHelper.MainConnection);
            try
            {
                CountryID = (int)oda.ExecuteScalar();
            }
            catch { }
            // CostPointID is seeded like the other counters. It is advanced once per CostPoint
            // insert, whether that insert comes from the insert path or the update path below.
            int CostPointID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM CostPoint", Database.DatabaseHelper.MainConnection);
            try
            {
                CostPointID = (int)oda.ExecuteScalar();
            }
            catch { }
            // HReason starts at 1 and is replaced by the first row of HQR where ID < 100 in
            // descending order, that is, the largest such ID: with IDs 3, 40 and 150 it becomes
            // 40. This value goes into CostPoint.descName and is used to find existing CostPoint
            // rows. The read sits outside any try block, so a failure here leaves the method
            // before any row is processed.
            int HReason = 1;
            oda = new System.Data.OleDb.OleDbCommand("select top 1 * from HQR where ID < 100 ORDER BY ID DESC", Database.DatabaseHelper.MainConnection);
            odr = oda.ExecuteReader();
            if (odr.HasRows)
            {
                odr.Read();
                // int.Parse on the column's text accepts any column type whose text is an integer,
                // unlike the direct (int) casts used for the other IDs.
                HReason = int.Parse(odr["ID"].ToString());
            }
            odr.Close();
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsValid)
                {
                    try
                    {
                        //check country
                        if ((string)rows[i].Values[5] == "")
                        {
                            ID1 = 1;
                        }
                        else
                        {
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Country WHERE IgnoreCaseAndSign=[descName]", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[5]);

                            odr = oda.ExecuteReader();
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID1 = (int)odr["ID"];
                            }
                            else
                            {
                                ID1 = 0;
                            }
                            odr.Close();
                            if (ID1 == 0)
                            {
                                CountryID += 1;
                                //Insert The Country First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Country (ID,descName) VALUES (@p1,@p2)", Database.DatabaseHelper.MainConnection);

                                oda.Parameters.AddWithValue("p1", CountryID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[5]);

                                oda.ExecuteNonQuery();

                                ID1 = CountryID;
                            }
                        }
                        //check Unit
                        if ((string)rows[i].Values[0] == "")
                        {
                            ID2 = 1;
                        }
                        else
                        {
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Unit WHERE IgnoreCaseAndSign=[descName]", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[0]);

                            odr = oda.ExecuteReader();
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID2 = (int)odr["ID"];
                            }
                            else
                            {
                                ID2 = 0;
                            }
                            odr.Close();
                            if (ID2 == 0)
                            {
                                UnitID += 1;
                                //Insert The Unit First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Unit (ID, descName) VALUES (@p1,@p2)", Database.DatabaseHelper.MainConnection);

                                oda.Parameters.AddWithValue("p1", UnitID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[0]);

                                oda.ExecuteNonQuery();

                                ID2 = UnitID;
                            }
                        }
                        //check Box
                        if ((string)rows[i].Values[1] == "")
                        {
                            ID3 = 1;
                        }
                        else
                        {
                            // The Box lookup excludes IDs 1 and 2 and orders by ID, so among
                            // several matches the lowest remaining ID is read. Since an empty box
                            // cell gives ID3 = 1, Box ID 1 is reached only through that fallback,
                            // never through this lookup.
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Box WHERE ID<>1 AND ID<>2 AND IgnoreCaseAndSign=[descName] AND BoxUnitID=[BoxUnitID] ORDER BY ID", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[1]);
                            oda.Parameters.AddWithValue("BoxUnitID", ID2);

                            odr = oda.ExecuteReader();
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID3 = (int)odr["ID"];
                            }
                            else
                            {
                                ID3 = 0;
                            }
                            odr.Close();
                            if (ID3 == 0)
                            {
                                BoxID += 1;
                                //Insert The Box First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Box (ID, descName, BoxUnitID) VALUES (@p1,@p2,@p3)", Database.DatabaseHelper.MainConnection);

                                // A new Box stores ID2 in BoxUnitID, so the unit block above must
                                // already have run.
                                oda.Parameters.AddWithValue("p1", BoxID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[1]);
                                oda.Parameters.AddWithValue("p3", ID2);

                                oda.ExecuteNonQuery();

                                ID3 = BoxID;
                            }
                        }
                        //check Drawer
                        oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM CostCenter WHERE IgnoreCaseAndSign=[descName] AND StoreID=[StoreID]", Database.DatabaseHelper.MainConnection);
                        oda.Parameters.AddWithValue("descName", (string)rows[i].Values[2]);
                        oda.Parameters.AddWithValue("StoreID", ID3);

                        // ID3 here is a Box ID, passed under the parameter name StoreID. Status
                        // means the same as in ImportDefaultRows: 0 leads to an insert, and
                        // anything else is the ID to update.
                        odr = oda.ExecuteReader();
                        if (odr.HasRows)
                        {
                            odr.Read();
                            Status = (int)odr["ID"];
                        }
                        else
                        {
                            Status = 0;
                        }
                        odr.Close();
                        // The four CostPoint inputs start at 0, "", 0 and 1000, and each takes its
                        // cell's value only when the cell's ToString() is non-empty. The Double
                        // and String casts still require that exact type, so a non-empty value of
                        // another type throws and the row ends as Fail. Values[6] also supplies
                        // CostCenterLevel below.
                        double Pq = 0;
                        if (rows[i].Values[6].ToString() != "")
                        {
                            Pq = (Double)rows[i].Values[6];
                        }
                        string Pu = "";
                        if (rows[i].Values[13].ToString() != "")
                        {
                            Pu = (String)rows[i].Values[13];
                        }
                        Double PP = 0;
                        if (rows[i].Values[14].ToString() != "")
                        {
                            PP = (Double)rows[i].Values[14];
                        }
                        // 1000 is both PCost's starting value and the reference value in the later
                        // tests, so a PCost cell holding 1000 counts as unchanged.
                        Double PCost = 1000;
                        if (rows[i].Values[15].ToString() != "")
                        {
                            PCost = (Double)rows[i].Values[15];
                        }

                        // The code slots are stripped here, before the duplicate checks read them
                        // and before they are stored as Code and InPQty.
                        rows[i].Values[4] = ((string)rows[i].Values[4]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        rows[i].Values[10] = ((string)rows[i].Values[10]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");

                        // These are the same four ordered checks as in ImportDefaultRows: SerialNo
                        // comes from Values[3], and the two codes from Values[4] and Values[10].
                        if ((String)rows[i].Values[3] != "" && Database.DatabaseHelper.RecordExistsWithOpenFlag("CostCenter", "SerialNo", (String)rows[i].Values[3], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[4] != "" && Database.DatabaseHelper.RecordExistsForTableWithOpenFlag("CostCenter", "Code", (String)rows[i].Values[4], "IgnoreCaseAndSign", (String)rows[i].Values[4], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[10] != "" && Database.DatabaseHelper.RecordExistsForTableWithOpenFlag("CostCenter", "Code", (String)rows[i].Values[10], "IgnoreCaseAndSign", (String)rows[i].Values[10], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[10] != "" && (String)rows[i].Values[10] == (String)rows[i].Values[4])
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (Status == 0)
                        {
                            CostCenterID += 1;
                            // Unlike the default insert, this one has no DeviceN column. There are
                            // fifteen positional parameters, and InPackingUnit and InPackingPrice
                            // come from the last two slots, Values[16] and Values[17].
                            oda = new System.Data.OleDb.OleDbCommand("INSERT INTO CostCenter (ID, descName, SerialNo, CostCenterLevel, CostCenterTLevel, Type, StoreID, CountryID, Code, InPQty, InQty, InCP, UserID, InPackingUnit, InPackingPrice ) VALUES (@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11 ,@p12 ,@p13 ,@p14 ,@p15)", Database.DatabaseHelper.MainConnection);

                            oda.Parameters.AddWithValue("p1", CostCenterID);
                            oda.Parameters.AddWithValue("p2", (string)rows[i].Values[2]);
                            oda.Parameters.AddWithValue("p3", (string)rows[i].Values[3]);
                            oda.Parameters.AddWithValue("p4", (Double)rows[i].Values[6]);
                            oda.Parameters.AddWithValue("p5", (Double)rows[i].Values[7]);
                            oda.Parameters.AddWithValue("p6", (string)rows[i].Values[9]);
                            oda.Parameters.AddWithValue("p7", ID3);
                            oda.Parameters.AddWithValue("p8", ID1);
                            oda.Parameters.AddWithValue("p9", (string)rows[i].Values[4]);
                            oda.Parameters.AddWithValue("p10", (string)rows[i].Values[10]);
                            oda.Parameters.AddWithValue("p11", (Double)rows[i].Values[11]);
                            oda.Parameters.AddWithValue("p12", (Double)rows[i].Values[12]);
                            oda.Parameters.AddWithValue("p13", ValdaLor.Classes.User.CurrentUser.ID);
                            oda.Parameters.AddWithValue("p14", (string)rows[i].Values[16]);
                            oda.Parameters.AddWithValue("p15", (Double)rows[i].Values[17]);

                            oda.ExecuteNonQuery();

                            // A CostPoint row is written only if at least one of the four values
                            // has moved off its default. With Pq 0, Pu "", PP 0 and PCost 900 it
                            // is written. With PCost 1000 and the others at their defaults it is
                            // skipped, and the row still counts as Insert.
                            if (Pq != 0 || Pu != "" || PP != 0 || PCost != 1000)
                            {
                                CostPointID += 1;
                                // The new CostPoint is linked to the CostCenter just inserted: it
                                // stores CostCenterID in SerialNo and HReason in descName. The
                                // update path searches for exactly this pairing. CostPointID is
                                // advanced first, like the other counters.
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO CostPoint (ID, descName, SerialNo, PQty, CP, PCosT, PUnit ) VALUES (@P1, @P2, @P3, @P4, @P5, @P6, @P7)", Database.DatabaseHelper.MainConnection);
                                oda.Parameters.AddWithValue("P1", CostPointID);
                                oda.Parameters.AddWithValue("P2", HReason);
                                oda.Parameters.AddWithValue("P3", CostCenterID);
                                oda.Parameters.AddWithValue("P4", Pq);
                                oda.Parameters.AddWithValue("P5", PP);
                                oda.Parameters.AddWithValue("P6", PCost);
                                oda.Parameters.AddWithValue("P7", Pu);
                                oda.ExecuteNonQuery();
                            }
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else if (updateExisting)
                        {
                            // The update mirrors the insert's mapping, sets InByDate = Now(), and
                            // binds Status last for the WHERE clause. The fifteen AddWithValue
                            // calls must follow the [p1]..[p15] order in the text.
                            oda = new System.Data.OleDb.OleDbCommand("UPDATE CostCenter SET descName=[p1], SerialNo =[p2], CostCenterLevel =[p3], CostCenterTLevel =[p4], Type=[p5], StoreID =[p6], CountryID =[p7], Code =[p8], InPQty=[p9], InQty=[p10], InCP=[p11], InByDate =Now(), UserID=[p12], InPackingUnit=[p13], InPackingPrice=[p14] WHERE ID=[p15]", Database.DatabaseHelper.MainConnection);

                            oda.Parameters.AddWithValue("p1", (string)rows[i].Values[2]);
                            oda.Parameters.AddWithValue("p2", (string)rows[i].Values[3]);
                            oda.Parameters.AddWithValue("p3", (Double)rows[i].Values[6]);
                            oda.Parameters.AddWithValue("p4", (Double)rows[i].Values[7]);
                            oda.Parameters.AddWithValue("p5", (string)rows[i].Values[9]);
                            oda.Parameters.AddWithValue("p6", ID3);
                            oda.Parameters.AddWithValue("p7", ID1);
                            oda.Parameters.AddWithValue("p8", (string)rows[i].Values[4]);
                            oda.Parameters.AddWithValue("p9", (string)rows[i].Values[10]);
                            oda.Parameters.AddWithValue("p10", (Double)rows[i].Values[11]);
                            oda.Parameters.AddWithValue("p11", (Double)rows[i].Values[12]);
                            oda.Parameters.AddWithValue("p12", ValdaLor.Classes.User.CurrentUser.ID);
                            oda.Parameters.AddWithValue("p13", (string)rows[i].Values[16]);
                            oda.Parameters.AddWithValue("p14", (Double)rows[i].Values[17]);
                            oda.Parameters.AddWithValue("p15", Status);
                            oda.ExecuteNonQuery();

                            // On the update path, the CostPoint paired with this HReason and
                            // Status is updated if one exists and inserted if not. When all four
                            // values are at their defaults, CostPoint is left untouched, even if a
                            // row for this CostCenter already exists.
                            if (Pq != 0 || Pu != "" || PP != 0 || PCost != 1000)
                            {
                                Int32 HReason2 = 0;
                                // The two filters go into the SQL text as integer literals taken
                                // from int values. For example, HReason 40 and Status 215 give
                                // "... WHERE descName=40 AND SerialNo=215".
                                oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM CostPoint WHERE descName=" + HReason.ToString() + " AND SerialNo=" + Status.ToString(), Database.DatabaseHelper.MainConnection);
                                odr = oda.ExecuteReader();
                                if (odr.HasRows)
                                {
                                    odr.Read();
                                    // HReason2 keeps the ID of the first matching CostPoint, and
                                    // only that row is updated below. If none matched, it stays 0.
                                    HReason2 = int.Parse(odr["ID"].ToString());
                                }
                                odr.Close();
                                if (HReason2 == 0)
                                {
                                    CostPointID += 1;
                                    oda = new System.Data.OleDb.OleDbCommand("INSERT INTO CostPoint (ID, descName, SerialNo, PQty, CP, PCosT, PUnit ) VALUES (@P1, @P2, @P3, @P4, @P5, @P6, @P7)", Database.DatabaseHelper.MainConnection);
                                    oda.Parameters.AddWithValue("P1", CostPointID);
                                    oda.Parameters.AddWithValue("P2", HReason);
                                    oda.Parameters.AddWithValue("P3", Status);
                                    oda.Parameters.AddWithValue("P4", Pq);
                                    oda.Parameters.AddWithValue("P5", PP);
                                    oda.Parameters.AddWithValue("P6", PCost);
                                    oda.Parameters.AddWithValue("P7", Pu);
                                    oda.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Only PQty, CP, PCosT and PUnit change. The found row's
                                    // descName and SerialNo keep their existing values.
                                    oda = new System.Data.OleDb.OleDbCommand("UPDATE CostPoint SET PQty=[P1], CP=[P2], PCosT=[P3], PUnit=[P4] WHERE ID=[P5]", Database.DatabaseHelper.MainConnection);
                                    oda.Parameters.AddWithValue("P1", Pq);
                                    oda.Parameters.AddWithValue("P2", PP);
                                    oda.Parameters.AddWithValue("P3", PCost);
                                    oda.Parameters.AddWithValue("P4", Pu);
                                    oda.Parameters.AddWithValue("P5", HReason2);
                                    oda.ExecuteNonQuery();
                                }
                            }
                            // Update is reported for the row whether the CostPoint step inserted a
                            // row, updated one, or was skipped.
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
                        }
                        else
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Any exception in this row, including one from the CostPoint step after
                        // the CostCenter was already written, ends the row as Fail with the fixed
                        // message.
                        rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        rows[i].Desc = "حدثت مشكلة عند حفظ هذا المسجل";
                    }
                }
            }

            // Returns true once the loop has finished. Row outcomes are carried only in AddResult
            // and Desc.
            Database.DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Runs the same Box-based pipeline as ImportAccountingRows over Values 0 through 11. The
        /// CostCenter insert and update write only descName, SerialNo, Type, StoreID, CountryID,
        /// Code, InPQty and UserID, plus InByDate on update. The codes are Values[4] and Values[8].
        /// The CostPoint inputs come from Values[6], [9], [10] and [11].
        /// </summary>
        private static bool ImportInventoryRows(List<ValdaLor.Forms.ExcelRow> rows, bool updateExisting)
        {
            int ID1 = 0, ID2 = 0, ID3 = 0, Status = 0;

            ValdaLor.Code.Utils.OpenConnection();
            System.Data.OleDb.OleDbDataReader odr;
            System.Data.OleDb.OleDbCommand oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Unit", Database.DatabaseHelper.MainConnection);
            int UnitID = 0;
            try
            {
                UnitID = (int)oda.ExecuteScalar();
            }
            catch { }
            int BoxID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Box", Database.DatabaseHelper.MainConnection);
            try
            {
                BoxID = (int)oda.ExecuteScalar();
            }
            catch { }
            int CostCenterID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM CostCenter", Database.DatabaseHelper.MainConnection);
            try
            {
                CostCenterID = (int)oda.ExecuteScalar();
            }
            catch { }
            int CountryID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Country", Database.DatabaseHelper.MainConnection);
            try
            {
                CountryID = (int)oda.ExecuteScalar();
            }
            catch { }
            int CostPointID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM CostPoint", Database.DatabaseHelper.MainConnection);
            try
            {
                CostPointID = (int)oda.ExecuteScalar();
            }
            catch { }
            // HReason follows the same rule as in the accounting import: the largest HQR ID below
            // 100, or 1 when there is none. It is read outside any try block.
            int HReason = 1;
            oda = new System.Data.OleDb.OleDbCommand("select top 1 * from HQR where ID < 100 ORDER BY ID DESC", Database.DatabaseHelper.MainConnection);
            odr = oda.ExecuteReader();
            if (odr.HasRows)
            {
                odr.Read();
                HReason = int.Parse(odr["ID"].ToString());
            }
            odr.Close();
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsValid)
                {
                    try
                    {
                        //check country
                        if ((string)rows[i].Values[5] == "")
                        {
                            ID1 = 1;
                        }
                        else
                        {
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Country WHERE IgnoreCaseAndSign=[descName]", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[5]);

                            odr = oda.ExecuteReader();
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID1 = (int)odr["ID"];
                            }
                            else
                            {
                                ID1 = 0;
                            }
                            odr.Close();
                            if (ID1 == 0)
                            {
                                CountryID += 1;
                                //Insert The Country First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Country (ID,descName) VALUES (@p1,@p2)", Database.DatabaseHelper.MainConnection);

                                oda.Parameters.AddWithValue("p1", CountryID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[5]);

                                oda.ExecuteNonQuery();

                                ID1 = CountryID;
                            }
                        }
                        //check Unit
                        if ((string)rows[i].Values[0] == "")
                        {
                            ID2 = 1;
                        }
                        else
                        {
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Unit WHERE IgnoreCaseAndSign=[descName]", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[0]);

                            odr = oda.ExecuteReader();
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID2 = (int)odr["ID"];
                            }
                            else
                            {
                                ID2 = 0;
                            }
                            odr.Close();
                            if (ID2 == 0)
                            {
                                UnitID += 1;
                                //Insert The Unit First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Unit (ID, descName) VALUES (@p1,@p2)", Database.DatabaseHelper.MainConnection);

                                oda.Parameters.AddWithValue("p1", UnitID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[0]);

                                oda.ExecuteNonQuery();

                                ID2 = UnitID;
                            }
                        }
                        //check Box
                        if ((string)rows[i].Values[1] == "")
                        {
                            ID3 = 1;
                        }
                        else
                        {
                            // As in the accounting import, Box IDs 1 and 2 never match this
                            // lookup, and the lowest matching ID is taken.
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Box WHERE ID<>1 AND ID<>2 AND IgnoreCaseAndSign=[descName] AND BoxUnitID=[BoxUnitID] ORDER BY ID", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[1]);
                            oda.Parameters.AddWithValue("BoxUnitID", ID2);

                            odr = oda.ExecuteReader();
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID3 = (int)odr["ID"];
                            }
                            else
                            {
                                ID3 = 0;
                            }
                            odr.Close();
                            if (ID3 == 0)
                            {
                                BoxID += 1;
                                //Insert The Box First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Box (ID, descName, BoxUnitID) VALUES (@p1,@p2,@p3)", Database.DatabaseHelper.MainConnection);

                                oda.Parameters.AddWithValue("p1", BoxID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[1]);
                                oda.Parameters.AddWithValue("p3", ID2);

                                oda.ExecuteNonQuery();

                                ID3 = BoxID;
                            }
                        }
                        //check Drawer
                        oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM CostCenter WHERE IgnoreCaseAndSign=[descName] AND StoreID=[StoreID]", Database.DatabaseHelper.MainConnection);
                        oda.Parameters.AddWithValue("descName", (string)rows[i].Values[2]);
                        oda.Parameters.AddWithValue("StoreID", ID3);

                        odr = oda.ExecuteReader();
                        if (odr.HasRows)
                        {
                            odr.Read();
                            Status = (int)odr["ID"];
                        }
                        else
                        {
                            Status = 0;
                        }
                        odr.Close();
                        // The indexes shift from the accounting version: Pu comes from Values[9],
                        // PP from Values[10] and PCost from Values[11], while Values[6] still
                        // supplies Pq. The defaults and the 1000 reference value are unchanged.
                        double Pq = 0;
                        if (rows[i].Values[6].ToString() != "")
                        {
                            Pq = (Double)rows[i].Values[6];
                        }
                        string Pu = "";
                        if (rows[i].Values[9].ToString() != "")
                        {
                            Pu = (String)rows[i].Values[9];
                        }
                        Double PP = 0;
                        if (rows[i].Values[10].ToString() != "")
                        {
                            PP = (Double)rows[i].Values[10];
                        }
                        Double PCost = 1000;
                        if (rows[i].Values[11].ToString() != "")
                        {
                            PCost = (Double)rows[i].Values[11];
                        }

                        // The code slots stripped here are Values[4] and Values[8]. Values[8]
                        // serves as the second code in the duplicate checks and is also the value
                        // written to InPQty.
                        rows[i].Values[4] = ((string)rows[i].Values[4]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        rows[i].Values[8] = ((string)rows[i].Values[8]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");

                        if ((String)rows[i].Values[3] != "" && Database.DatabaseHelper.RecordExistsWithOpenFlag("CostCenter", "SerialNo", (String)rows[i].Values[3], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[4] != "" && Database.DatabaseHelper.RecordExistsForTableWithOpenFlag("CostCenter", "Code", (String)rows[i].Values[4], "IgnoreCaseAndSign", (String)rows[i].Values[4], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[8] != "" && Database.DatabaseHelper.RecordExistsForTableWithOpenFlag("CostCenter", "Code", (String)rows[i].Values[8], "IgnoreCaseAndSign", (String)rows[i].Values[8], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[8] != "" && (String)rows[i].Values[8] == (String)rows[i].Values[4])
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (Status == 0)
                        {
                            CostCenterID += 1;
                            // Nine positional parameters: Type comes from Values[7], Code from
                            // Values[4] and InPQty from Values[8]. StoreID receives the Box ID
                            // held in ID3.
                            oda = new System.Data.OleDb.OleDbCommand("INSERT INTO CostCenter (ID, descName, SerialNo, Type, StoreID, CountryID, Code, InPQty, UserID ) VALUES (@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)", Database.DatabaseHelper.MainConnection);

                            oda.Parameters.AddWithValue("p1", CostCenterID);
                            oda.Parameters.AddWithValue("p2", (string)rows[i].Values[2]);
                            oda.Parameters.AddWithValue("p3", (string)rows[i].Values[3]);
                            oda.Parameters.AddWithValue("p4", (string)rows[i].Values[7]);
                            oda.Parameters.AddWithValue("p5", ID3);
                            oda.Parameters.AddWithValue("p6", ID1);
                            oda.Parameters.AddWithValue("p7", (string)rows[i].Values[4]);
                            oda.Parameters.AddWithValue("p8", (string)rows[i].Values[8]);
                            oda.Parameters.AddWithValue("p9", ValdaLor.Classes.User.CurrentUser.ID);

                            oda.ExecuteNonQuery();

                            // The CostPoint gate and link are the same as in the accounting
                            // insert: any value off its default triggers a write, with SerialNo
                            // set to the new CostCenterID and descName set to HReason.
                            if (Pq != 0 || Pu != "" || PP != 0 || PCost != 1000)
                            {
                                CostPointID += 1;
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO CostPoint (ID, descName, SerialNo, PQty, CP, PCosT, PUnit ) VALUES (@P1, @P2, @P3, @P4, @P5, @P6, @P7)", Database.DatabaseHelper.MainConnection);
                                oda.Parameters.AddWithValue("P1", CostPointID);
                                oda.Parameters.AddWithValue("P2", HReason);
                                oda.Parameters.AddWithValue("P3", CostCenterID);
                                oda.Parameters.AddWithValue("P4", Pq);
                                oda.Parameters.AddWithValue("P5", PP);
                                oda.Parameters.AddWithValue("P6", PCost);
                                oda.Parameters.AddWithValue("P7", Pu);
                                oda.ExecuteNonQuery();
                            }

                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else if (updateExisting)
                        {
                            // Writes the same eight values as the insert, plus InByDate = Now().
                            // Status is bound last as [p9], the WHERE target.
                            oda = new System.Data.OleDb.OleDbCommand("UPDATE CostCenter SET descName=[p1], SerialNo =[p2], Type=[p3], StoreID =[p4], CountryID =[p5], Code =[p6], InPQty=[p7], InByDate =Now(), UserID=[p8] WHERE ID=[p9]", Database.DatabaseHelper.MainConnection);

                            oda.Parameters.AddWithValue("p1", (string)rows[i].Values[2]);
                            oda.Parameters.AddWithValue("p2", (string)rows[i].Values[3]);
                            oda.Parameters.AddWithValue("p3", (string)rows[i].Values[7]);
                            oda.Parameters.AddWithValue("p4", ID3);
                            oda.Parameters.AddWithValue("p5", ID1);
                            oda.Parameters.AddWithValue("p6", (string)rows[i].Values[4]);
                            oda.Parameters.AddWithValue("p7", (string)rows[i].Values[8]);
                            oda.Parameters.AddWithValue("p8", ValdaLor.Classes.User.CurrentUser.ID);
                            oda.Parameters.AddWithValue("p9", Status);
                            oda.ExecuteNonQuery();

                            // Upserts the CostPoint keyed by HReason and Status, as in the
                            // accounting update path. It is skipped when all four inputs are at
                            // their defaults.
                            if (Pq != 0 || Pu != "" || PP != 0 || PCost != 1000)
                            {
                                Int32 HReason2 = 0;
                                oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM CostPoint WHERE descName=" + HReason.ToString() + " AND SerialNo=" + Status.ToString(), Database.DatabaseHelper.MainConnection);
                                odr = oda.ExecuteReader();
                                if (odr.HasRows)
                                {
                                    odr.Read();
                                    HReason2 = int.Parse(odr["ID"].ToString());
                                }
                                odr.Close();
                                if (HReason2 == 0)
                                {
                                    CostPointID += 1;
                                    oda = new System.Data.OleDb.OleDbCommand("INSERT INTO CostPoint (ID, descName, SerialNo, PQty, CP, PCosT, PUnit ) VALUES (@P1, @P2, @P3, @P4, @P5, @P6, @P7)", Database.DatabaseHelper.MainConnection);
                                    oda.Parameters.AddWithValue("P1", CostPointID);
                                    oda.Parameters.AddWithValue("P2", HReason);
                                    oda.Parameters.AddWithValue("P3", Status);
                                    oda.Parameters.AddWithValue("P4", Pq);
                                    oda.Parameters.AddWithValue("P5", PP);
                                    oda.Parameters.AddWithValue("P6", PCost);
                                    oda.Parameters.AddWithValue("P7", Pu);
                                    oda.ExecuteNonQuery();
                                }
                                else
                                {
                                    oda = new System.Data.OleDb.OleDbCommand("UPDATE CostPoint SET PQty=[P1], CP=[P2], PCosT=[P3], PUnit=[P4] WHERE ID=[P5]", Database.DatabaseHelper.MainConnection);
                                    oda.Parameters.AddWithValue("P1", Pq);
                                    oda.Parameters.AddWithValue("P2", PP);
                                    oda.Parameters.AddWithValue("P3", PCost);
                                    oda.Parameters.AddWithValue("P4", Pu);
                                    oda.Parameters.AddWithValue("P5", HReason2);
                                    oda.ExecuteNonQuery();
                                }
                            }
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
                        }
                        else
                        {
                            // A found CostCenter with updateExisting false is reported as Ignored
                            // and left unchanged, along with any CostPoint linked to it.
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Ends this row as Fail with the fixed Arabic message. Rows already
                        // inserted earlier in this row's work stay in place.
                        rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        rows[i].Desc = "حدثت مشكلة عند حفظ هذا المسجل";
                    }
                }
            }

            // Closes the shared connection and returns true. The caller reads per-row results from
            // AddResult and Desc.
            Database.DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Follows the Store-based pipeline of ImportDefaultRows, with no CostPoint step. The
        /// country comes from Values[3], the serial from Values[6] and the codes from Values[7] and
        /// Values[9]. The CostCenter row gets CostCenterTLevel from Values[5], CostCenterLevel from
        /// Values[4], Type from Values[8] and InQ from Values[10].
        /// </summary>
        private static bool ImportOrderRows(List<ValdaLor.Forms.ExcelRow> rows, bool updateExisting)
        {
            int ID1 = 0, ID2 = 0, ID3 = 0, Status = 0;

            ValdaLor.Code.Utils.OpenConnection();
            System.Data.OleDb.OleDbCommand oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Unit", Database.DatabaseHelper.MainConnection);
            int UnitID = 0;
            try
            {
                UnitID = (int)oda.ExecuteScalar();
            }
            catch { }
            int StoreID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Store", Database.DatabaseHelper.MainConnection);
            try
            {
                StoreID = (int)oda.ExecuteScalar();
            }
            catch { }
            int CostCenterID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM CostCenter", Database.DatabaseHelper.MainConnection);
            try
            {
                CostCenterID = (int)oda.ExecuteScalar();
            }
            catch { }
            int CountryID = 0;
            oda = new System.Data.OleDb.OleDbCommand("SELECT MAX(ID) FROM Country", Database.DatabaseHelper.MainConnection);
            try
            {
                CountryID = (int)oda.ExecuteScalar();
            }
            catch { }
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsValid)
                {
                    try
                    {
                        //check country
                        if ((string)rows[i].Values[3] == "")
                        {
                            // The country cell here is Values[3] rather than Values[5], and an
                            // empty cell still means Country ID 1.
                            ID1 = 1;
                        }
                        else
                        {
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Country WHERE IgnoreCaseAndSign=[descName]", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[3]);

                            System.Data.OleDb.OleDbDataReader odr = oda.ExecuteReader();
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID1 = (int)odr["ID"];
                            }
                            else
                            {
                                ID1 = 0;
                            }
                            odr.Close();
                            if (ID1 == 0)
                            {
                                CountryID += 1;
                                //Insert The Country First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Country (ID,descName) VALUES (@p1,@p2)", Database.DatabaseHelper.MainConnection);

                                oda.Parameters.AddWithValue("p1", CountryID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[3]);

                                oda.ExecuteNonQuery();

                                ID1 = CountryID;
                            }
                        }
                        //check Unit
                        if ((string)rows[i].Values[0] == "")
                        {
                            ID2 = 1;
                        }
                        else
                        {
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Unit WHERE IgnoreCaseAndSign=[descName]", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[0]);

                            System.Data.OleDb.OleDbDataReader odr = oda.ExecuteReader();
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID2 = (int)odr["ID"];
                            }
                            else
                            {
                                ID2 = 0;
                            }
                            odr.Close();
                            if (ID2 == 0)
                            {
                                UnitID += 1;
                                //Insert The Unit First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Unit (ID, descName) VALUES (@p1,@p2)", Database.DatabaseHelper.MainConnection);

                                oda.Parameters.AddWithValue("p1", UnitID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[0]);

                                oda.ExecuteNonQuery();

                                ID2 = UnitID;
                            }
                        }
                        //check Store
                        if ((string)rows[i].Values[1] == "")
                        {
                            ID3 = 1;
                        }
                        else
                        {
                            // As in ImportDefaultRows, both the lookup and a new Store row use
                            // ID2, so the unit must be resolved first.
                            oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM Store WHERE IgnoreCaseAndSign=[descName] AND StoreUnitID=[StoreUnitID]", Database.DatabaseHelper.MainConnection);
                            oda.Parameters.AddWithValue("descName", (string)rows[i].Values[1]);
                            oda.Parameters.AddWithValue("StoreUnitID", ID2);

                            System.Data.OleDb.OleDbDataReader odr = oda.ExecuteReader();
                            if (odr.HasRows)
                            {
                                odr.Read();
                                ID3 = (int)odr["ID"];
                            }
                            else
                            {
                                ID3 = 0;
                            }
                            odr.Close();
                            if (ID3 == 0)
                            {
                                StoreID += 1;
                                //Insert The Store First
                                oda = new System.Data.OleDb.OleDbCommand("INSERT INTO Store (ID, descName, StoreUnitID) VALUES (@p1,@p2,@p3)", Database.DatabaseHelper.MainConnection);

                                oda.Parameters.AddWithValue("p1", StoreID);
                                oda.Parameters.AddWithValue("p2", (string)rows[i].Values[1]);
                                oda.Parameters.AddWithValue("p3", ID2);

                                oda.ExecuteNonQuery();

                                ID3 = StoreID;
                            }
                        }
                        //check Drawer
                        oda = new System.Data.OleDb.OleDbCommand("SELECT * FROM CostCenter WHERE IgnoreCaseAndSign=[descName] AND StoreID=[StoreID]", Database.DatabaseHelper.MainConnection);
                        oda.Parameters.AddWithValue("descName", (string)rows[i].Values[2]);
                        oda.Parameters.AddWithValue("StoreID", ID3);

                        // This reader is named odr2 because odr is declared in the nested else
                        // blocks above, inside the same try block.
                        System.Data.OleDb.OleDbDataReader odr2 = oda.ExecuteReader();
                        if (odr2.HasRows)
                        {
                            odr2.Read();
                            Status = (int)odr2["ID"];
                        }
                        else
                        {
                            Status = 0;
                        }
                        odr2.Close();

                        // Strips Values[7] and Values[9], the two code slots in this layout,
                        // before the duplicate checks and the write read them.
                        rows[i].Values[7] = ((string)rows[i].Values[7]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        rows[i].Values[9] = ((string)rows[i].Values[9]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");

                        // The four ordered checks use SerialNo from Values[6] and the codes from
                        // Values[7] and Values[9]. Equal non-empty codes are ignored even when
                        // neither exists yet.
                        if ((String)rows[i].Values[6] != "" && Database.DatabaseHelper.RecordExistsWithOpenFlag("CostCenter", "SerialNo", (String)rows[i].Values[6], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[7] != "" && Database.DatabaseHelper.RecordExistsForTableWithOpenFlag("CostCenter", "Code", (String)rows[i].Values[7], "IgnoreCaseAndSign", (String)rows[i].Values[7], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[9] != "" && Database.DatabaseHelper.RecordExistsForTableWithOpenFlag("CostCenter", "Code", (String)rows[i].Values[9], "IgnoreCaseAndSign", (String)rows[i].Values[9], "ID", Status, true))
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((String)rows[i].Values[9] != "" && (String)rows[i].Values[9] == (String)rows[i].Values[7])
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (Status == 0)
                        {
                            CostCenterID += 1;
                            // The column list names CostCenterTLevel before CostCenterLevel, so p4
                            // (Values[5]) goes to CostCenterTLevel and p5 (Values[4]) to
                            // CostCenterLevel. Swapping either the column names or the
                            // AddWithValue order changes which value lands where.
                            oda = new System.Data.OleDb.OleDbCommand("INSERT INTO CostCenter (ID, descName, SerialNo, CostCenterTLevel, CostCenterLevel, Type, StoreID, CountryID, Code, InPQty, InQ, UserID ) VALUES (@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11 ,@p12)", Database.DatabaseHelper.MainConnection);

                            oda.Parameters.AddWithValue("p1", CostCenterID);
                            oda.Parameters.AddWithValue("p2", (string)rows[i].Values[2]);
                            oda.Parameters.AddWithValue("p3", (string)rows[i].Values[6]);
                            oda.Parameters.AddWithValue("p4", (Double)rows[i].Values[5]);
                            oda.Parameters.AddWithValue("p5", (Double)rows[i].Values[4]);
                            oda.Parameters.AddWithValue("p6", (string)rows[i].Values[8]);
                            oda.Parameters.AddWithValue("p7", ID3);
                            oda.Parameters.AddWithValue("p8", ID1);
                            oda.Parameters.AddWithValue("p9", (string)rows[i].Values[7]);
                            oda.Parameters.AddWithValue("p10", (string)rows[i].Values[9]);
                            oda.Parameters.AddWithValue("p11", (Double)rows[i].Values[10]);
                            oda.Parameters.AddWithValue("p12", ValdaLor.Classes.User.CurrentUser.ID);

                            oda.ExecuteNonQuery();

                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else if (updateExisting)
                        {
                            // Keeps the insert's pairing, with [p3] Values[5] going to
                            // CostCenterTLevel and [p4] Values[4] to CostCenterLevel. It sets
                            // InByDate = Now() and binds Status last as [p12].
                            oda = new System.Data.OleDb.OleDbCommand("UPDATE CostCenter SET descName=[p1], SerialNo =[p2], CostCenterTLevel =[p3], CostCenterLevel =[p4], Type=[p5], StoreID =[p6], CountryID =[p7], Code =[p8], InPQty=[p9], InQ=[p10], InByDate =Now(), UserID=[p11] WHERE ID=[p12]", Database.DatabaseHelper.MainConnection);

                            oda.Parameters.AddWithValue("p1", (string)rows[i].Values[2]);
                            oda.Parameters.AddWithValue("p2", (string)rows[i].Values[6]);
                            oda.Parameters.AddWithValue("p3", (Double)rows[i].Values[5]);
                            oda.Parameters.AddWithValue("p4", (Double)rows[i].Values[4]);
                            oda.Parameters.AddWithValue("p5", (string)rows[i].Values[8]);
                            oda.Parameters.AddWithValue("p6", ID3);
                            oda.Parameters.AddWithValue("p7", ID1);
                            oda.Parameters.AddWithValue("p8", (string)rows[i].Values[7]);
                            oda.Parameters.AddWithValue("p9", (string)rows[i].Values[9]);
                            oda.Parameters.AddWithValue("p10", (Double)rows[i].Values[10]);
                            oda.Parameters.AddWithValue("p11", ValdaLor.Classes.User.CurrentUser.ID);
                            oda.Parameters.AddWithValue("p12", Status);
                            oda.ExecuteNonQuery();

                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
                        }
                        else
                        {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    }
                    catch (System.Exception)
                    {
                        // Catching System.Exception has the same result here as the bare catch in
                        // the other methods: the row is marked Fail and gets the fixed message.
                        rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        rows[i].Desc = "حدثت مشكلة عند حفظ هذا المسجل";
                    }
                }
            }

            // Closes the shared connection after every row has been visited and returns true.
            // Failures show up only on the rows themselves.
            Database.DatabaseHelper.MainConnection.Close();
            return true;
        }
    }
}
