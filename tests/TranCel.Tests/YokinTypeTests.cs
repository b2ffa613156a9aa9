using System;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.bradebex.TranCel;
using com.bradebex.TranCel.Properties;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace TranCel.Tests
{
    // The deposit-type reading rules ("sheet text,code" in ConvertStrCollection), and their use by request data.
    public class YokinTypeTests
    {
        private static StringCollection Rules(params string[] rules)
        {
            var collection = new StringCollection();
            collection.AddRange(rules);
            return collection;
        }

        // The window lists the saved rules in their saved order (the grid row is the rule's index when it is
        // changed or deleted), each code shown as its type's name; a rule whose code is no number gets no row.
        [Fact]
        public void RulesWindowListsSavedRulesInOrder()
        {
            StringCollection saved = Settings.Default.ConvertStrCollection;
            try
            {
                Settings.Default.ConvertStrCollection = Rules("当座,2", "X,abc", "ABC,1");
                using (var form = new TCYokinType())
                {
                    form.Show();
                    var grid = (UltraGrid)typeof(TCYokinType).GetField("gridConvertTable", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.Equal(new[] { "当座:当座預金", "ABC:普通預金" }, grid.Rows.Select(r => r.Cells[0].Text + ":" + r.Cells[1].Text));
                }
            }
            finally
            {
                Settings.Default.ConvertStrCollection = saved;
            }
        }

        // Both type dialogs register the code of the chosen item: text typed over the list leaves that item chosen.
        [Fact]
        public void TypeDialogsKeepAListedCodeWhenTextIsTyped()
        {
            foreach (Form dialog in new Form[] { new TCYokinTypeAddDialog(), new TCYokinTypeDialog { EntryMode = 1, CollectYokin = Settings.Default.YokinType } })
            {
                using (dialog)
                {
                    dialog.Show();
                    var combo = (UltraComboEditor)dialog.GetType().GetField("ultrCmbType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    // The keys of "abc" as the combo gets them from the keyboard.
                    foreach (char key in "abc")
                    {
                        typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { Message.Create(combo.Handle, 0x102, (IntPtr)key, IntPtr.Zero) });
                    }
                    Assert.True(int.TryParse(Convert.ToString(combo.Value), out _), dialog.Name);
                }
            }
        }

        // Request data reads a sheet's deposit-type text through the rules: text no rule has gives UNKNOWN (0),
        // which the engine reports as an unknown type, and a code outside 1-8 reads as ETC.
        [Fact]
        public void SheetTextReadsThroughTheRules()
        {
            StringCollection saved = Settings.Default.ConvertStrCollection;
            try
            {
                Settings.Default.ConvertStrCollection = Rules("普通,1", "定期,3", "外貨,12");
                Assert.Equal(AccountTypes.NORMAL, TCYokinTypeInfo.GetYokinTypesFromExcel("普通"));
                Assert.Equal(AccountTypes.YOKIN_TYPE3, TCYokinTypeInfo.GetYokinTypesFromExcel("定期"));
                Assert.Equal(AccountTypes.ETC, TCYokinTypeInfo.GetYokinTypesFromExcel("外貨"));
                Assert.Equal(AccountTypes.UNKNOWN, TCYokinTypeInfo.GetYokinTypesFromExcel("当座"));
            }
            finally
            {
                Settings.Default.ConvertStrCollection = saved;
            }
        }
    }
}
