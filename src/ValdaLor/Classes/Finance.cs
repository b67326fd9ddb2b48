/*
 * Maps a form name (frmBuy, frmBuyBack, frmSell, frmSellBack) to a numeric FACTORTYPE and to a
 * link column, BUYID for the two buy forms and RFACTORID for the two sell forms. It then uses both
 * to insert, read and delete the FINANCE rows tied to one factor. FinanceAdd writes each entry and
 * rewrites its FID and link column to the row's new ID. FinanceFill and FinanceAdd hand entries of
 * type "C" to Check.CheckFill and Check.CheckAdd. FinanceDelete clears linked Check rows before
 * the FINANCE rows, and all SQL runs on DatabaseHelper.MainConnection.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using Database;

namespace ValdaLor.Classes 
{ 
    /// <summary>
    /// Holds one FINANCE row; FinanceFill sets PersonID and PersonName from the row, while
    /// FinanceAdd ignores them and writes the person passed as its own parameters.
    /// </summary>
    public class Finance
    {
        private int _financeID;
        public int FinanceID
        {
            get { return _financeID; }
            set { _financeID = value; }
        }

        private int _personID;
        public int PersonID
        {
            get { return _personID; }
            set { _personID = value; }
        }

        private string _personName;
        public string PersonName
        {
            get { return _personName; }
            set { _personName = value; }
        }

        private DateTime _financeDate;
        public DateTime FinanceDate
        {
            get { return _financeDate; }
            set { _financeDate = value; }
        }

        private double _financePrice;
        public double FinancePrice
        {
            get { return _financePrice; }
            set { _financePrice = value; }
        }

        private string _financeType;
        public string FinanceType
        {
            get { return _financeType; }
            set { _financeType = value; }
        }

        private string _financeDesc;
        public string FinanceDesc
        {
            get { return _financeDesc; }
            set { _financeDesc = value; }
        }

        private string _financePeygiri;
        public string FinancePeygiri
        {
            get { return _financePeygiri; }
            set { _financePeygiri = value; }
        }

        private int _bankID;
        /// <summary>
        /// A value of -1 is read by FinanceFill as no bank, and BankName is then left empty instead
        /// of taken from the row.
        /// </summary>
        public int BankID
        {
            get { return _bankID; }
            set { _bankID = value; }   
        }

        private string _bankName;
        public string BankName
        {
            get { return _bankName; }
            set { _bankName = value; }
        }

        private int _financeTag;
        public int FinanceTag
        {
            get { return _financeTag; }
            set { _financeTag = value; }
        }

        private List<Check> _checkList;
        /// <summary>
        /// Set by FinanceFill only when FinanceType is "C", otherwise it stays null; FinanceAdd
        /// passes it on only when it is non-null and has at least one item.
        /// </summary>
        public List<Check> CheckList
        {
            get { return _checkList; }
            set { _checkList = value; }
        }


        /// <summary>
        /// Deletes every FINANCE row of the factor, with linked checks first, and returns whatever
        /// DatabaseHelper.ExecuteSql returns for the delete.
        /// </summary>
        public static int FinanceDelete(string factorType, int factorID)
        {
            // Column name used both to read each row's key and to tell Check.CheckDelete which
            // column to match.
            string factor = GetFinanceFactor(factorType);
            OleDbDataReader dr = new OleDbCommand("select " + factor + " from FINANCE where FACTORTYPE=" + GetFactorType(factorType).ToString() + " AND FACTORID=" + factorID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            // Each row's value in that column goes to Check.CheckDelete while the FINANCE rows
            // still exist, since the delete below removes the rows that supply these keys.
            while(dr.Read())
            {
                Check.CheckDelete(factor, int.Parse(dr[factor].ToString()));
            }
            // The reader is closed before the delete runs on the same connection.
            dr.Close();

            return DatabaseHelper.ExecuteSql("delete from FINANCE where FACTORTYPE=" + GetFactorType(factorType).ToString() + " AND FACTORID=" + factorID.ToString());
        }


        /// <summary>
        /// Inserts every entry of financeList under one factor, all with the given person and the
        /// current user's ID, and sets each entry's FinanceID to its new row ID so the caller can
        /// use it afterwards.
        /// </summary>
        public static void FinanceAdd(string factorType, int factorID, List<Finance> financeList, int personID, string personName)
        {
            // The two branches differ only in the link column, BUYID or RFACTORID; any name that
            // isn't a buy form goes to the RFACTORID branch, and an unknown name is stored with
            // FACTORTYPE -1.
            if (GetFinanceFactor(factorType) == "BUYID")
            {
                OleDbCommand cmdOld = new OleDbCommand("select max(ID) from FINANCE", DatabaseHelper.MainConnection);
                int newID = 0;
                try
                {
                    // On an empty table max(ID) yields DBNull, the cast throws and is caught, so
                    // newID stays 0 and the first provisional value is 1.
                    newID = (int)cmdOld.ExecuteScalar();
                }
                catch {}

                foreach (Finance finance in financeList)
                {
                    // Provisional value written into FID and BUYID at insert time, before the
                    // row's real ID is known.
                    newID++;
                    cmdOld = new OleDbCommand("INSERT INTO FINANCE (FID,[DATE],PERSONID,PERSONNAME,PRICE,[DESC],FINANCETYPE,BANKID,BANKNAME,FACTORTYPE,FACTORID,USERID,PEYGIRI,BUYID) " +
                                                                                    "VALUES      (@FID,@DATE,@PERSONID,@PERSONNAME,@PRICE,@DESC,@FINANCETYPE,@BANKID,@BANKNAME,@FACTORTYPE,@FACTORID,@USERID,@PEYGIRI,@BUYID)", DatabaseHelper.MainConnection);

                    cmdOld.Parameters.AddWithValue("@FID", newID);
                    cmdOld.Parameters.AddWithValue("@DATE", finance.FinanceDate);
                    cmdOld.Parameters.AddWithValue("@PERSONID", personID);
                    cmdOld.Parameters.AddWithValue("@PERSONNAME", personName);
                    cmdOld.Parameters.AddWithValue("@PRICE", finance.FinancePrice);
                    cmdOld.Parameters.AddWithValue("@DESC", finance.FinanceDesc);
                    cmdOld.Parameters.AddWithValue("@FINANCETYPE", finance.FinanceType);
                    cmdOld.Parameters.AddWithValue("@BANKID", finance.BankID);
                    cmdOld.Parameters.AddWithValue("@BANKNAME", finance.BankName);
                    cmdOld.Parameters.AddWithValue("@FACTORTYPE", GetFactorType(factorType));
                    cmdOld.Parameters.AddWithValue("@FACTORID", factorID);
                    cmdOld.Parameters.AddWithValue("@USERID", User.CurrentUser.ID);
                    cmdOld.Parameters.AddWithValue("@PEYGIRI", finance.FinancePeygiri);
                    cmdOld.Parameters.AddWithValue("@BUYID", newID);
                    cmdOld.ExecuteNonQuery();
                    // @@IDENTITY gives the ID just assigned on this connection, and FID and BUYID
                    // are rewritten to it so all three columns match; if max(ID) was 10 but the
                    // row gets ID 14, FID=BUYID=14 and the next entry starts from 15.
                    newID = Convert.ToInt32(new OleDbCommand("SELECT @@IDENTITY", DatabaseHelper.MainConnection).ExecuteScalar());
                    DatabaseHelper.ExecuteSql("update FINANCE set FID=" + newID.ToString() + ", BUYID=" + newID.ToString() + " where ID=" + newID.ToString());

                    finance.FinanceID = newID;
                    // Checks are added only after FinanceID is known, because CheckAdd keys them
                    // by it under the BUYID column name and takes the entry's date.
                    if (finance.FinanceType == "C" && finance.CheckList != null && finance.CheckList.Count > 0)
                    {
                        Check.CheckAdd("BUYID", finance.FinanceID, finance.CheckList, personID, personName, finance.FinanceDate);
                    }
                    
                }
            }
            else
            {
                // Same ID logic as the buy branch, with RFACTORID as the link column.
                OleDbCommand cmdOld = new OleDbCommand("select max(ID) from FINANCE", DatabaseHelper.MainConnection);
                int newID = 0;
                try
                {
                    newID = (int)cmdOld.ExecuteScalar();
                }
                catch { }

                foreach (Finance finance in financeList)
                {
                    newID++;
                    cmdOld = new OleDbCommand("INSERT INTO FINANCE (FID,[DATE],PERSONID,PERSONNAME,PRICE,[DESC],FINANCETYPE,BANKID,BANKNAME,FACTORTYPE,FACTORID,USERID,PEYGIRI,RFACTORID) " +
                                                                                    "VALUES      (@FID,@DATE,@PERSONID,@PERSONNAME,@PRICE,@DESC,@FINANCETYPE,@BANKID,@BANKNAME,@FACTORTYPE,@FACTORID,@USERID,@PEYGIRI,@RFACTORID)", DatabaseHelper.MainConnection);

                    cmdOld.Parameters.AddWithValue("@FID", newID);
                    cmdOld.Parameters.AddWithValue("@DATE", finance.FinanceDate);
                    cmdOld.Parameters.AddWithValue("@PERSONID", personID);
                    cmdOld.Parameters.AddWithValue("@PERSONNAME", personName);
                    cmdOld.Parameters.AddWithValue("@PRICE", finance.FinancePrice);
                    cmdOld.Parameters.AddWithValue("@DESC", finance.FinanceDesc);
                    cmdOld.Parameters.AddWithValue("@FINANCETYPE", finance.FinanceType);
                    cmdOld.Parameters.AddWithValue("@BANKID", finance.BankID);
                    cmdOld.Parameters.AddWithValue("@BANKNAME", finance.BankName);
                    cmdOld.Parameters.AddWithValue("@FACTORTYPE", GetFactorType(factorType));
                    cmdOld.Parameters.AddWithValue("@FACTORID", factorID);
                    cmdOld.Parameters.AddWithValue("@USERID", User.CurrentUser.ID);
                    cmdOld.Parameters.AddWithValue("@PEYGIRI", finance.FinancePeygiri);
                    cmdOld.Parameters.AddWithValue("@RFACTORID", newID);
                    cmdOld.ExecuteNonQuery();
                    // The identity replaces the provisional value in FID and RFACTORID, and the
                    // next entry counts on from it.
                    newID = Convert.ToInt32(new OleDbCommand("SELECT @@IDENTITY", DatabaseHelper.MainConnection).ExecuteScalar());
                    DatabaseHelper.ExecuteSql("update FINANCE set FID=" + newID.ToString() + ", RFACTORID=" + newID.ToString() + " where ID=" + newID.ToString());

                    finance.FinanceID = newID;
                    if (finance.FinanceType == "C" && finance.CheckList!=null && finance.CheckList.Count>0)
                    {
                        // Same order as the buy branch: the row must exist before its checks are
                        // keyed to it under RFACTORID.
                        Check.CheckAdd("RFACTORID", finance.FinanceID, finance.CheckList, personID, personName,finance.FinanceDate);
                    }
                }
            }
        }


        /// <summary>
        /// Reads all FINANCE rows of one factor into new Finance objects, and returns an empty list
        /// when none match.
        /// </summary>
        public static List<Finance> FinanceFill(string factorType, int factorID)
        {
            List<Finance> financeList = new List<Finance>();

            if (GetFinanceFactor(factorType) == "BUYID")
            {
                OleDbDataReader dr = new OleDbCommand("select * from FINANCE where FACTORTYPE=" + GetFactorType(factorType).ToString() + " AND FACTORID=" + factorID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                while (dr.Read())
                {
                    Finance finance = new Finance();
                    // Numeric columns are parsed from their string form, so a null ID, BankID or
                    // Price makes int.Parse or double.Parse throw, and a null date fails the cast.
                    finance.FinanceID = int.Parse(dr["ID"].ToString());
                    finance.PersonID = int.Parse(dr["personID"].ToString());
                    finance.PersonName = dr["personName"].ToString();
                    finance.FinanceDate = (DateTime)dr["date"];
                    finance.FinancePrice = double.Parse(dr["Price"].ToString());
                    finance.FinanceDesc = dr["desc"].ToString();
                    finance.FinancePeygiri = dr["peygiri"].ToString();
                    finance.BankID = int.Parse(dr["BankID"].ToString());

                    // BankID -1 marks no bank, so BankName is not read from the row.
                    if (finance.BankID == -1) { finance.BankName = ""; } else { finance.BankName = dr["BankName"].ToString(); }

                    finance.FinanceType = dr["financeType"].ToString();

                    if (finance.FinanceType == "C")
                    {
                        // Checks are looked up by this row's ID under the BUYID column, matching
                        // the key CheckAdd used.
                        finance.CheckList = Check.CheckFill("BUYID", finance.FinanceID);
                    }

                    financeList.Add(finance);
                }
                // The reader is closed only after every row and its CheckFill call have been
                // handled.
                dr.Close();
            }
            else
            {
                // Same mapping as the buy branch; only the column name given to CheckFill differs.
                OleDbDataReader dr = new OleDbCommand("select * from FINANCE where FACTORTYPE=" + GetFactorType(factorType).ToString() + " AND FACTORID=" + factorID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                while (dr.Read())
                {
                    Finance finance = new Finance();
                    finance.FinanceID = int.Parse(dr["ID"].ToString());
                    finance.PersonID = int.Parse(dr["personID"].ToString());
                    finance.PersonName = dr["personName"].ToString();
                    finance.FinanceDate = (DateTime)dr["date"];
                    finance.FinancePrice = double.Parse(dr["Price"].ToString());
                    finance.FinanceDesc = dr["desc"].ToString();
                    finance.FinancePeygiri = dr["peygiri"].ToString();
                    finance.BankID = int.Parse(dr["BankID"].ToString());
                    if (finance.BankID == -1) { finance.BankName = ""; } else { finance.BankName = dr["BankName"].ToString(); }
                    finance.FinanceType = dr["financeType"].ToString();
                    if (finance.FinanceType == "C")
                    {
                        finance.CheckList = Check.CheckFill("RFACTORID", finance.FinanceID); 
                    }

                    financeList.Add(finance);
                }
                dr.Close();
            }

            return financeList;
        }

        /// <summary>
        /// Returns "" for any other form name, so callers that compare with "BUYID" treat unknown
        /// names like sell forms.
        /// </summary>
        public static string GetFinanceFactor(string factorType)
        {
            if (factorType == "frmBuy" || factorType == "frmBuyBack")
            {
                return "BUYID";
            }

            if (factorType == "frmSell" || factorType == "frmSellBack")
            {
                return "RFACTORID";
            }

            return "";
        }

        /// <summary>
        /// Gives the FACTORTYPE value stored and matched in FINANCE: for example frmSellBack gives
        /// 4, and any unknown name gives -1.
        /// </summary>
        public static int GetFactorType(string factorType)
        {
            if (factorType == "frmBuy")
            {
                return 1;
            }
            if (factorType == "frmBuyBack") 
            {
                return 2;
            }
            if (factorType == "frmSell") 
            {
                return 3;
            }
            if (factorType == "frmSellBack") 
            {
                return 4;
            }

            return -1;
        }


        /// <summary>
        /// Fixed Persian display label for each of the four form names; an unknown name gives an
        /// empty string.
        /// </summary>
        public static string GetFactorName(string factorType)
        {
            if (factorType == "frmBuy")
            {
                return "خرید";
            }
            if (factorType == "frmBuyBack")
            {
                return "برگشت از خرید";
            }
            if (factorType == "frmSell")
            {
                return "فروش";
            }
            if (factorType == "frmSellBack")
            {
                return "برگشت از فروش";
            }

            return "";
        }


        /// <summary>
        /// Persian labels for the FINANCETYPE codes C, RE and F; "C" is also the code that makes
        /// FinanceAdd and FinanceFill handle CheckList.
        /// </summary>
        public static string GetFinanceType(string type)
        {
            if(type=="C")
            {
                return "چک";
            }

            if(type=="RE")
            {
                return "نقدی";
            }

            if(type=="F")
            {
                return "قرارداد";
            }

            return "";
        }


        /// <summary>
        /// English labels for the same three codes, with an empty string for any other code.
        /// </summary>
        public static string GetFinanceTypeEn(string type)
        {
            if(type=="RE")
            {
                return "CASH";
            }

            if(type=="C")
            {
                return "CHEK";
            }

            if(type=="F")
            {
                return "CONTRACT";
            }

            return "";
        }
    }
}
