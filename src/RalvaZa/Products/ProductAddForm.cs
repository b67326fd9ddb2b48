/*
 * Saves the product entered on the form: when the validator passes, it builds one OleDb insert or
 * update command and runs it on the shared main connection, then closes the form with an OK
 * result. EditId picks the branch. Zero takes the insert path, which first runs a scalar query to
 * get a starting number. Any other value takes the update path, which binds EditId last. In both
 * branches the selected software edition decides which query text is used and which parameters are
 * added. The parameter order has to match the placeholders in each query variant.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using Softwares = ValdaLor.Classes.Constants.Softwares;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Products
{
    public partial class ProductAddForm : LocalForm
    {
        /// <summary>
        /// Zero means a new product and selects the insert branch of SaveClick. Any other value is
        /// bound as the last parameter of the update command.
        /// </summary>
        private int EditId;

        /// <summary>
        /// SaveClick calls this first, and nothing is written to the database unless Validate
        /// returns true.
        /// </summary>
        private ValidatorExtender Validator;

        private TextBox DescriptionBox;

        private TextBox NameBox;

        private TextBox CodeBox;

        private ComboBox CategoryBox;

        private NumericTextBox QuantityBox;

        private NumericTextBox PriceBox;

        private NumericTextBox CostBox;

        /// <summary>
        /// Its SelectedIndex is used directly as a position in SupplierItems, so the list must be
        /// built in the same order as the combo's items.
        /// </summary>
        private EasyCompletionComboBox SecondaryCombo;

        private TextBox ReferenceBox;

        private TextBox Brand;

        private NumericTextBox MinStock;

        private NumericTextBox MaxStock;

        /// <summary>
        /// When unchecked, both discount parameters are bound as 0 and DiscountTypeBox and
        /// DiscountAmountBox are not parsed.
        /// </summary>
        private CheckBox DiscountCheck;

        private NumericTextBox DiscountAmountBox;

        /// <summary>
        /// Parsed with int.Parse rather than double.Parse, so a fractional entry such as 1.5 throws
        /// a FormatException.
        /// </summary>
        private NumericTextBox DiscountTypeBox;

        private NumericTextBox Discount;

        private TextBox Color;

        /// <summary>
        /// Matched to CategoryBox by index: the entry at CategoryBox.SelectedIndex supplies the Id
        /// saved as supID.
        /// </summary>
        private List<ComboOption> CategoryItems;

        /// <summary>
        /// Matched to SecondaryCombo by index, and read the same way in both the insert and update
        /// branches.
        /// </summary>
        private List<ComboOption> SupplierItems;

        /// <summary>
        /// Reads every input from the form, binds the values into a parameterized OleDbCommand and
        /// runs it. The OleDb provider binds parameters by position, not by name, so each
        /// AddWithValue call below must keep its place relative to the placeholders in the query
        /// text chosen for the current software edition.
        /// </summary>
        private void SaveClick(object sender, EventArgs e)
        {
            if (!Validator.Validate())
            {
                return;
            }
            // Read before the connection is opened. A SelectedIndex of -1 or an index past the end
            // of CategoryItems throws ArgumentOutOfRangeException here, before any database work.
            var supID = CategoryItems[CategoryBox.SelectedIndex].Id;
            // Both commands below run on Database.DatabaseHelper.MainConnection, which is closed
            // explicitly once the command has executed.
            Utils.OpenConnection();
            // Insert path, taken only for a new product (EditId == 0).
            if (EditId == 0)
            {
                // This scalar query's result plus one becomes num, which is bound as the first
                // parameter of the insert.
                var updateQry = StringTable.StringDecoder.Lookup(1743095623 ^ 1743170769);
                var olddbCommand = new OleDbCommand(updateQry, Database.DatabaseHelper.MainConnection);
                // Stays 1 if the scalar command throws for any reason, including a null or DBNull
                // result that cannot be cast to int. Example: a result of 41 gives num = 42, and a
                // failed query gives num = 1.
                var num = 1;
                try
                {
                    num = (int)olddbCommand.ExecuteScalar() + 1;
                }
                catch
                {
                }
                // Default query text, kept only when the edition is none of AccountingPlus, AS,
                // Inventory or Order. Each edition gets its own text because each binds a
                // different set of parameters.
                updateQry = StringTable.StringDecoder.Lookup(735564787 ^ 735800945);
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AccountingPlus ||
                    App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AS)
                {
                    updateQry = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42408139);
                }
                else if (App.Licensing.AppConfiguration.SelectedSoftware ==
                         Softwares.Inventory)
                {
                    updateQry = StringTable.StringDecoder.Lookup(-1911792827 ^ -1912562199);
                }
                else if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    updateQry = StringTable.StringDecoder.Lookup(-1338301230 ^ -1338511944);
                }
                // A new command replaces the scalar one, reusing the variable. From here the
                // parameter count depends on the edition: 18 for the default, 17 for
                // AccountingPlus and AS, 14 for Order and 11 for Inventory.
                olddbCommand = new OleDbCommand(updateQry, Database.DatabaseHelper.MainConnection);
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466772396), num);
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1167675373 ^ -1167752587),
                    CodeBox.Text.Trim());
                olddbCommand.Parameters.AddWithValue(
                    StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326936811),
                    NameBox.Text.Trim());
                // Cost is bound here only for editions other than the four named ones. Order binds
                // cost in the next block at the same position under a different parameter name, so
                // the order of values stays the same.
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.AccountingPlus &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.AS &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1705203789 ^ 1705161721),
                        double.Parse(CostBox.Text));
                }
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233128924),
                        double.Parse(CostBox.Text));
                }
                // Quantity is bound only when the edition is neither Inventory nor Order.
                // double.Parse uses the current culture and throws on empty or non-numeric text.
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419066558),
                        double.Parse(QuantityBox.Text));
                }
                // Price is left out only for Inventory.
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1167675373 ^ -1167751247),
                        double.Parse(PriceBox.Text));
                }
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-655715979 ^ -655776075),
                    DescriptionBox.Text.Trim());
                // Both branches bind the same supplier Id at the same position. Only the looked-up
                // parameter name differs for Order.
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(
                        StringTable.StringDecoder.Lookup(-1983353770 ^ -1983167622),
                        SupplierItems[SecondaryCombo.SelectedIndex].Id);
                }
                else
                {
                    olddbCommand.Parameters.AddWithValue(
                        StringTable.StringDecoder.Lookup(1698825688 ^ 1698772134),
                        SupplierItems[SecondaryCombo.SelectedIndex].Id);
                }
                // Bound immediately after the supplier Id. The variable holds the category Id
                // taken from CategoryItems.
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735294966),
                    supID);
                // As with the supplier, the reference text goes in the same position for every
                // edition, and Order only changes the parameter name.
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(
                        StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1211015833),
                        ReferenceBox.Text.Trim());
                }
                else
                {
                    olddbCommand.Parameters.AddWithValue(
                        StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326936681),
                        ReferenceBox.Text.Trim());
                }
                olddbCommand.Parameters.AddWithValue(
                    StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983600470),
                    Brand.Text.Trim());
                // Minimum stock follows the same rule as quantity: it is skipped for Inventory and
                // Order.
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(
                        StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830888657),
                        double.Parse(MinStock.Text));
                }
                // Maximum stock is skipped only for Inventory, so Order binds MaxStock without
                // MinStock.
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133316987),
                        double.Parse(MaxStock.Text));
                }
                // Both discount slots are always filled, so the placeholder count does not depend
                // on the checkbox. The second slot holds the parsed amount when checked, and both
                // hold 0 when unchecked.
                if (DiscountCheck.Checked)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~307172915 ^ -306436886),
                        int.Parse(DiscountTypeBox.Text));
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~2003121601 ^ -2003433616),
                        double.Parse(DiscountAmountBox.Text));
                }
                else
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63503821), 0);
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1674160567 ^ 1673880825), 0);
                }
                // Binds the Id of the current user, which is the last value common to every
                // edition.
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155833915),
                    User.CurrentUser.ID);
                // Color and the separate Discount value are bound last, and only for editions
                // other than Inventory and Order.
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151615020),
                        Color.Text.Trim());
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -14126677),
                        double.Parse(Discount.Text));
                }
                // Runs the insert. No exception handling surrounds it, so a database error leaves
                // SaveClick before the connection is closed and before the form sets its result.
                olddbCommand.ExecuteNonQuery();
            }
            else
            {
                // Update path for an existing product, selected by a non-zero EditId. The query
                // text varies by edition in the same way as the insert path.
                var updateQry2 = StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176479695);
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AccountingPlus ||
                    App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AS)
                {
                    updateQry2 = StringTable.StringDecoder.Lookup(-1377291775 ^ -1377509295);
                }
                else if (App.Licensing.AppConfiguration.SelectedSoftware ==
                         Softwares.Inventory)
                {
                    updateQry2 = StringTable.StringDecoder.Lookup(2049848695 ^ 2049106845);
                }
                else if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    updateQry2 = StringTable.StringDecoder.Lookup(-369521761 ^ -369798561);
                }
                // The parameters mirror the insert branch without the leading num value, and
                // EditId is appended at the end. That gives 18 for the default edition, 17 for
                // AccountingPlus and AS, 14 for Order and 11 for Inventory.
                var olddbCommand = new OleDbCommand(updateQry2, Database.DatabaseHelper.MainConnection);
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911592669),
                    CodeBox.Text.Trim());
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1923304432 ^ 1923120302),
                    NameBox.Text.Trim());
                // Cost is bound for the default edition here and for Order in the next block,
                // matching the insert branch.
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.AccountingPlus &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.AS &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871145778),
                        double.Parse(CostBox.Text));
                }
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~1830991101 ^ -1830937376),
                        double.Parse(CostBox.Text));
                }
                // Quantity and price follow the same edition rules as the insert branch.
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(604594785 ^ 604656927),
                        double.Parse(QuantityBox.Text));
                }
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1770700618 ^ -1770621164),
                        double.Parse(PriceBox.Text));
                }
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263873021),
                    DescriptionBox.Text.Trim());
                // Supplier Id, then supID, then reference are bound in the same order as in the
                // insert. Only the parameter names change for Order.
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(
                        StringTable.StringDecoder.Lookup(264320394 ^ 264379046),
                        SupplierItems[SecondaryCombo.SelectedIndex].Id);
                }
                else
                {
                    olddbCommand.Parameters.AddWithValue(
                        StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16431164),
                        SupplierItems[SecondaryCombo.SelectedIndex].Id);
                }
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1863725817 ^ 1863655347), supID);
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(
                        StringTable.StringDecoder.Lookup(-72017439 ^ -71941659),
                        ReferenceBox.Text.Trim());
                }
                else
                {
                    olddbCommand.Parameters.AddWithValue(
                        StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062109284),
                        ReferenceBox.Text.Trim());
                }
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-892737463 ^ -892674139),
                    Brand.Text.Trim());
                // Minimum and maximum stock follow the same edition rules as the insert branch.
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365693116),
                        double.Parse(MinStock.Text));
                }
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338499864),
                        double.Parse(MaxStock.Text));
                }
                // Both discount slots are always filled: with the entered values when checked, or
                // with 0 and 0 when unchecked.
                if (DiscountCheck.Checked)
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -870418340),
                        int.Parse(DiscountTypeBox.Text));
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882570321),
                        double.Parse(DiscountAmountBox.Text));
                }
                else
                {
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898365986), 0);
                    olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16073740), 0);
                }
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-201847313 ^ -201668691),
                    User.CurrentUser.ID);
                // Color and Discount are bound only for editions other than Inventory and Order.
                // They come before EditId, which must stay the last parameter.
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Inventory &&
                    App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Order)
                {
                    olddbCommand.Parameters.AddWithValue(
                        StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735289562),
                        Color.Text.Trim());
                    olddbCommand.Parameters.AddWithValue(
                        StringTable.StringDecoder.Lookup(735564787 ^ 735374203), double.Parse(Discount.Text));
                }
                // The Id of the product being edited is bound after every field value, as the
                // final positional parameter.
                olddbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1722162927 ^ 1722283323),
                    EditId);
                olddbCommand.ExecuteNonQuery();
            }
            // Reached only when the command ran without throwing.
            Database.DatabaseHelper.MainConnection.Close();
            // Setting OK lets the code that showed this form as a dialog tell a completed save
            // apart from a cancelled one.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
