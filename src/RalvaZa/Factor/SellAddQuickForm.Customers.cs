/*
 * Holds the quick-sell form's helper types and a small read-only form that shows figures for one
 * person. The first part gives predicate and comparison methods over a `CustomerInfo` struct. Some
 * compare a field with the current text of a box or combo, or with the tag of the selected list
 * item. Others compare against a static product id, or against a target id stored in a small
 * holder object. `ShowPersonForm` works in three steps on load: it opens the shared connection,
 * reads a debt figure and four amount/date pairs for its person id, then closes the connection. It
 * then adds five rows to its list view through `AddRow`, using -1 to mark an amount with no row
 * found.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Factor
{
    public partial class SellAddQuickForm : LocalForm
    {
        /// <summary>
        /// The box text is read at call time, so a predicate built from this method follows later
        /// edits. The `==` test on strings is ordinal and case-sensitive, so "ab1" does not match
        /// "AB1".
        /// </summary>
        private bool MatchesCodeOne(SellAddQuickForm.CustomerInfo a)
        {
            return a.Code == ((Control)this.barcodeTextBox).Text;
        }

        /// <summary>
        /// Same test as `MatchesCodeOne`; each of these methods can still be handed out as its own
        /// `Predicate&lt;CustomerInfo&gt;`.
        /// </summary>
        private bool MatchesCodeTwo(SellAddQuickForm.CustomerInfo a)
        {
            return a.Code == ((Control)this.barcodeTextBox).Text;
        }

        private bool MatchesNameOne(SellAddQuickForm.CustomerInfo a)
        {
            return a.Name == ((Control)this.barcodeTextBox).Text;
        }

        private bool MatchesNameTwo(SellAddQuickForm.CustomerInfo a)
        {
            return a.Name == ((Control)this.barcodeTextBox).Text;
        }

        private bool MatchesCodeThree(SellAddQuickForm.CustomerInfo a)
        {
            return a.Code == ((Control)this.barcodeTextBox).Text;
        }

        private bool MatchesCodeFour(SellAddQuickForm.CustomerInfo a)
        {
            return a.Code == ((Control)this.barcodeTextBox).Text;
        }

        private bool MatchesNameThree(SellAddQuickForm.CustomerInfo a)
        {
            return a.Name == ((Control)this.barcodeTextBox).Text;
        }

        private bool MatchesNameFour(SellAddQuickForm.CustomerInfo a)
        {
            return a.Name == ((Control)this.barcodeTextBox).Text;
        }

        /// <summary>
        /// This re-parses the tag of the first selected item on every call, once for each element
        /// tested. It throws if nothing is selected or if the tag is not an integer string.
        /// </summary>
        private bool MatchesProductIdOne(SellAddQuickForm.CustomerInfo a)
        {
            return a.ProductId == int.Parse(itemListView.SelectedItems[0].Tag.ToString());
        }

        private bool MatchesProductIdTwo(SellAddQuickForm.CustomerInfo a)
        {
            return a.ProductId == int.Parse(itemListView.SelectedItems[0].Tag.ToString());
        }

        /// <summary>
        /// Compares `Category` with `codeComboBox` text, not with the barcode box that the other
        /// text predicates use.
        /// </summary>
        private bool MatchesCategory(SellAddQuickForm.CustomerInfo a)
        {
            return a.Category == ((Control)this.codeComboBox).Text;
        }

        /// <summary>
        /// As a struct, a `CustomerInfo` is copied on assignment, so changing a copy taken from a
        /// list leaves the stored element unchanged.
        /// </summary>
        private struct CustomerInfo
        {
            public int ProductId;

            public string Title;

            public double Price;

            public string Category;

            public string Code;

            public string Name;

            public double Cost;

            public double Stock;

            public int SortOrder;

            public double Weight;

            public string Remark;

            public int Quantity;

            public string Unit;

            public string Specification;

            public string Barcode;

            public string Note;

            /// <summary>
            /// Controls that display items through `ToString` show the `Title`.
            /// </summary>
            public override string ToString()
            {
                return this.Title;
            }
        }

        /// <summary>
        /// The static constructor creates the single `Instance`. The delegate fields are not
        /// assigned inside this class, so they stay null until code outside it sets them.
        /// </summary>
        [Serializable]
        private sealed class PredicateCache
        {
            public static readonly SellAddQuickForm.PredicateCache Instance;

            public static Comparison<SellAddQuickForm.CustomerInfo> SortBySortOrder;

            public static Predicate<SellAddQuickForm.CustomerInfo> ProductIdPredicate;

            public static Predicate<SellAddQuickForm.CustomerInfo> ProductIdPredicateAlt;

            public static Predicate<SellAddQuickForm.CustomerInfo> ProductIdPredicateSecond;

            public static Predicate<SellAddQuickForm.CustomerInfo> ProductIdPredicateThird;

            public static Predicate<SMSSection> Section38Predicate;

            public static Predicate<SMSSection> Section2Predicate;

            static PredicateCache()
            {
                SellAddQuickForm.PredicateCache.Instance = new SellAddQuickForm.PredicateCache();
            }

            /// <summary>
            /// Sorts ascending by `SortOrder`; for values 3 and 5 it returns a negative number, so
            /// 3 comes first.
            /// </summary>
            internal int CompareBySortOrder(SellAddQuickForm.CustomerInfo x, SellAddQuickForm.CustomerInfo y)
            {
                return x.SortOrder.CompareTo(y.SortOrder);
            }

            /// <summary>
            /// Reads `PriceBarcodes.ProductID` at call time, so changing that value between
            /// searches changes what matches.
            /// </summary>
            internal bool MatchesProductIdA(SellAddQuickForm.CustomerInfo n)
            {
                return n.ProductId == ValdaLor.Classes.PriceBarcodes.ProductID;
            }

            internal bool MatchesProductIdB(SellAddQuickForm.CustomerInfo n)
            {
                return n.ProductId == ValdaLor.Classes.PriceBarcodes.ProductID;
            }

            internal bool MatchesProductIdC(SellAddQuickForm.CustomerInfo n)
            {
                return n.ProductId == ValdaLor.Classes.PriceBarcodes.ProductID;
            }

            internal bool MatchesProductIdD(SellAddQuickForm.CustomerInfo n)
            {
                return n.ProductId == ValdaLor.Classes.PriceBarcodes.ProductID;
            }

            internal bool IsSectionId38(SMSSection s)
            {
                return s.ID == 38;
            }

            internal bool IsSectionId2(SMSSection s)
            {
                return s.ID == 2;
            }
        }

        /// <summary>
        /// `TargetProductId` must be set before the method is used as a predicate; until then it is
        /// 0.
        /// </summary>
        private sealed class ProductIdMatcher
        {
            public int TargetProductId;

            internal bool MatchesCapturedProductId(SellAddQuickForm.CustomerInfo n)
            {
                return n.ProductId == this.TargetProductId;
            }
        }

        /// <summary>
        /// Despite its name, the comparison is against `ProductId`, the same test as
        /// `ProductIdMatcher`.
        /// </summary>
        private sealed class ItemIdMatcher
        {
            public int TargetItemId;

            internal bool MatchesCapturedItemId(SellAddQuickForm.CustomerInfo x)
            {
                return x.ProductId == this.TargetItemId;
            }
        }

        /// <summary>
        /// Also compares `ProductId`, with the target kept in `TargetRecordId`.
        /// </summary>
        private sealed class RecordIdMatcher
        {
            public int TargetRecordId;

            internal bool MatchesCapturedRecordId(SellAddQuickForm.CustomerInfo x)
            {
                return x.ProductId == this.TargetRecordId;
            }
        }
    }

    public class ShowPersonForm : ValdaLor.Forms.LocalForm
    {
        private int personId;

        private IContainer components;

        private ListView listView;

        private ColumnHeader titleColumn;

        private ColumnHeader valueColumn;

        /// <summary>
        /// `InitializeComponent` runs first so the list view exists before its font and currency
        /// setup. Passing `listView` by `ref` lets the helper replace the field itself. The id is
        /// stored for the Load handler.
        /// </summary>
        public ShowPersonForm(int id)
        {
            this.InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            ValdaLor.Code.Utils.EditListViewCurrency(ref this.listView);
            this.personId = id;
        }

        private void ShowPersonForm_Load(object sender, EventArgs e)
        {
            double num = 0.0;
            // -1 marks an amount whose query returned no row. A stored amount of exactly -1 would
            // be shown the same way as a missing row.
            double num2 = -1.0;
            double num3 = -1.0;
            double num4 = -1.0;
            double num5 = -1.0;
            // The dates start as today, but each one is used only when its matching amount was
            // read in the same branch.
            DateTime today = DateTime.Today;
            DateTime today2 = DateTime.Today;
            DateTime today3 = DateTime.Today;
            DateTime today4 = DateTime.Today;
            ValdaLor.Code.Utils.OpenConnection();
            // Read while the connection opened just above is still open.
            num = Inventory2.ClosingTasks.GetCustomerDebt(this.personId);
            // The command text is a looked-up prefix, the person id and a looked-up suffix; only
            // the first returned row is used.
            OleDbDataReader oleDbDataReader = new OleDbCommand(StringTable.StringDecoder.Lookup(2029107516 ^ 2029968290) + this.personId.ToString() + StringTable.StringDecoder.Lookup(-486045973 ^ -485956167), Database.DatabaseHelper.MainConnection).ExecuteReader();
            bool flag = oleDbDataReader.Read();
            if (flag)
            {
                // The amount goes through `ToString` and `double.Parse`, so parsing follows the
                // current culture and a null column fails. The date cast throws unless the column
                // holds a `DateTime`.
                num2 = double.Parse(oleDbDataReader[StringTable.StringDecoder.Lookup(148904906 ^ 149036602)].ToString());
                today = (DateTime)oleDbDataReader[StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062187636)];
            }
            // The reader is closed before the next command runs on the same shared connection.
            oleDbDataReader.Close();
            oleDbDataReader = new OleDbCommand(StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 984406308) + this.personId.ToString() + StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871350829), Database.DatabaseHelper.MainConnection).ExecuteReader();
            bool flag2 = oleDbDataReader.Read();
            if (flag2)
            {
                num3 = double.Parse(oleDbDataReader[StringTable.StringDecoder.Lookup(-1282640977 ^ -1282725243)].ToString());
                today2 = (DateTime)oleDbDataReader[StringTable.StringDecoder.Lookup(-1983353770 ^ -1982909114)];
            }
            oleDbDataReader.Close();
            oleDbDataReader = new OleDbCommand(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1088412244) + this.personId.ToString() + StringTable.StringDecoder.Lookup(-1419697735 ^ -1418836813), Database.DatabaseHelper.MainConnection).ExecuteReader();
            bool flag3 = oleDbDataReader.Read();
            if (flag3)
            {
                num4 = double.Parse(oleDbDataReader[StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421501054)].ToString());
                today3 = (DateTime)oleDbDataReader[StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1734858982)];
            }
            oleDbDataReader.Close();
            oleDbDataReader = new OleDbCommand(StringTable.StringDecoder.Lookup(~235327713 ^ -235517364) + this.personId.ToString() + StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149293687), Database.DatabaseHelper.MainConnection).ExecuteReader();
            bool flag4 = oleDbDataReader.Read();
            if (flag4)
            {
                num5 = double.Parse(oleDbDataReader[StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149830061)].ToString());
                today4 = (DateTime)oleDbDataReader[StringTable.StringDecoder.Lookup(-2104952222 ^ -2104512614)];
            }
            oleDbDataReader.Close();
            Database.DatabaseHelper.MainConnection.Close();
            // Each title starts as a looked-up label. A date formatted by `PersianDateHelper` is
            // appended only when that query found a row.
            string text = StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538706120);
            bool flag5 = num2 != -1.0;
            if (flag5)
            {
                text = text + StringTable.StringDecoder.Lookup(-1282640977 ^ -1283254789) + Formatting.PersianDateHelper.FormatDateByLanguage(today) + StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054269125);
            }
            string text2 = StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353606590);
            bool flag6 = num3 != -1.0;
            if (flag6)
            {
                text2 = text2 + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1088411788) + Formatting.PersianDateHelper.FormatDateByLanguage(today2) + StringTable.StringDecoder.Lookup(604594785 ^ 604591605);
            }
            string text3 = StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -14405747);
            bool flag7 = num4 != -1.0;
            if (flag7)
            {
                text3 = text3 + StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210227913) + Formatting.PersianDateHelper.FormatDateByLanguage(today3) + StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408736547);
            }
            string text4 = StringTable.StringDecoder.Lookup(-72017439 ^ -71663861);
            bool flag8 = num5 != -1.0;
            if (flag8)
            {
                text4 = text4 + StringTable.StringDecoder.Lookup(-486045973 ^ -485957441) + Formatting.PersianDateHelper.FormatDateByLanguage(today4) + StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39296786);
            }
            // The debt row goes first with an empty title, which `AddRow` replaces for kind 1.
            // Kinds 2 to 5 follow the four query results in order.
            this.AddRow("", num, 1);
            this.AddRow(text, num2, 2);
            this.AddRow(text2, num3, 3);
            this.AddRow(text3, num4, 4);
            this.AddRow(text4, num5, 5);
        }

        /// <summary>
        /// `kind` selects how the value column is filled. Kind 1 also sets the title and colour
        /// from the sign of the amount. Kinds 2 to 5 keep the passed title.
        /// </summary>
        private void AddRow(string title, double amount, int kind)
        {
            Color white = Color.White;
            string[] array = new string[2];
            array[0] = title;
            switch (kind)
            {
                case 1:
                    // A negative debt gets its own label and a pink row, and is negated so the
                    // number shows positive. For example, -250 shows as 250 on pink. Zero keeps
                    // white; a positive amount turns light green.
                    bool flag = amount < 0.0;
                    if (flag)
                    {
                        array[0] = StringTable.StringDecoder.Lookup(-1377291775 ^ -1377348305);
                        white = Color.Pink;
                        amount *= -1.0;
                    }
                    else
                    {
                        bool flag2 = amount == 0.0;
                        if (flag2)
                        {
                            array[0] = StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871351665);
                        }
                        else
                        {
                            bool flag3 = amount > 0.0;
                            if (flag3)
                            {
                                array[0] = StringTable.StringDecoder.Lookup(1705203789 ^ 1705787355);
                                white = Color.LightGreen;
                            }
                        }
                    }
                    array[1] = ValdaLor.Code.Utils.ToNumberStringList(amount, true);
                    break;
                case 2:
                    {
                        // In kinds 2 to 5, the -1 marker from Load is shown as looked-up text
                        // instead of a number.
                        bool flag4 = amount == -1.0;
                        if (flag4)
                        {
                            array[1] = StringTable.StringDecoder.Lookup(944915362 ^ 945628278);
                        }
                        else
                        {
                            array[1] = ValdaLor.Code.Utils.ToNumberStringList(amount, true);
                        }
                        break;
                    }
                case 3:
                    {
                        bool flag5 = amount == -1.0;
                        if (flag5)
                        {
                            array[1] = StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353606192);
                        }
                        else
                        {
                            array[1] = ValdaLor.Code.Utils.ToNumberStringList(amount, true);
                        }
                        break;
                    }
                case 4:
                    {
                        bool flag6 = amount == -1.0;
                        if (flag6)
                        {
                            array[1] = StringTable.StringDecoder.Lookup(1521682207 ^ 1522122755);
                        }
                        else
                        {
                            array[1] = ValdaLor.Code.Utils.ToNumberStringList(amount, true);
                        }
                        break;
                    }
                case 5:
                    {
                        bool flag7 = amount == -1.0;
                        if (flag7)
                        {
                            array[1] = StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076292454);
                        }
                        else
                        {
                            array[1] = ValdaLor.Code.Utils.ToNumberStringList(amount, true);
                        }
                        break;
                    }
            }
            // The background stays white unless kind 1 changed it.
            ListViewItem value = new ListViewItem(array);
            value.BackColor = white;
            this.listView.Items.Add(value);
        }

        private void ShowPersonForm_KeyDown(object sender, KeyEventArgs e)
        {
            // This works while the list view has focus because `KeyPreview` is set in
            // `InitializeComponent`.
            bool flag = e.KeyCode == Keys.Escape;
            if (flag)
            {
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // `components` is null unless the designer created container-owned parts, hence the
            // check.
            bool flag = disposing && this.components != null;
            if (flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a single list view that fills the form, with right-to-left layout and two detail
        /// columns of widths 330 and 120. It also hooks up the Load and KeyDown handlers, so the
        /// constructor must call this method before the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ShowPersonForm));
            this.listView = new ListView();
            this.titleColumn = new ColumnHeader();
            this.valueColumn = new ColumnHeader();
            base.SuspendLayout();
            this.listView.Columns.AddRange(new ColumnHeader[]
            {
                this.titleColumn,
                this.valueColumn
            });
            this.listView.Dock = DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new Point(0, 0);
            this.listView.MultiSelect = false;
            this.listView.Name = StringTable.StringDecoder.Lookup(1743095623 ^ 1743072819);
            this.listView.RightToLeftLayout = true;
            this.listView.Size = new Size(484, 211);
            this.listView.TabIndex = 31;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = View.Details;
            this.titleColumn.Text = StringTable.StringDecoder.Lookup(404862922 ^ 404955994);
            this.titleColumn.Width = 330;
            this.valueColumn.Text = StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -831309085);
            this.valueColumn.Width = 120;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(484, 211);
            base.Controls.Add(this.listView);
            base.Icon = (Icon)componentResourceManager.GetObject(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735248928));
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new Size(500, 250);
            base.Name = StringTable.StringDecoder.Lookup(1863725817 ^ 1863932605);
            this.Text = StringTable.StringDecoder.Lookup(~1616439396 ^ -1616347137);
            base.Load += this.ShowPersonForm_Load;
            base.KeyDown += this.ShowPersonForm_KeyDown;
            base.ResumeLayout(false);
        }
    }
}
