/*
 * Drives three WinForms windows without showing them: private control fields are read and private
 * Load and Click handlers are invoked by reflection, while changes to Checked and Text raise the
 * forms' own change handlers. Tests that touch Settings.Default save the values first and restore
 * them in finally, because the settings are shared by every test in the process.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using com.bradebex.TranCel;
using com.bradebex.TranCel.Properties;
using Xunit;

namespace TranCel.Tests
{
    // The operating settings, user registration and fee band windows, driven through their own handlers (private, so by
    // reflection).
    public class FormTests
    {
        /// <summary>
        /// GetField returns null for an unknown or renamed field, so a typo here surfaces as a
        /// NullReferenceException.
        /// </summary>
        static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void Call(object form, string handler)
        {
            // The handler gets the form as sender and EventArgs.Empty. Any exception it throws
            // arrives wrapped in a TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void EnvironmentShowsSavedFolderAndCheckBoxRulesFollow()
        {
            string path = Settings.Default.OutPutPath;
            bool rows = Settings.Default.ExcelRows;
            try
            {
                // A saved folder makes Load check the fixed-folder box and show the path.
                Settings.Default.OutPutPath = @"C:\Out\";
                Settings.Default.ExcelRows = true;
                using (var f = new TCEnvironment())
                {
                    Call(f, "TCEnvironment_Load");
                    CheckBox fixedPath = Get<CheckBox>(f, "chkEditor1");
                    Button pick = Get<Button>(f, "btn1"), update = Get<Button>(f, "btnUpdate");
                    Assert.True(fixedPath.Checked);
                    Assert.Equal(@"C:\Out\", Get<TextBox>(f, "txtDrive").Text);
                    // The second box follows the saved ExcelRows value.
                    Assert.True(Get<CheckBox>(f, "chkEditor2").Checked);
                    // Checking the box from Load disabled saving; Load enables it again for a saved folder.
                    Assert.True(pick.Enabled && update.Enabled);

                    // Unchecking clears the folder and disables the folder button while leaving
                    // Update enabled.
                    fixedPath.Checked = false;
                    Assert.Equal("", Get<TextBox>(f, "txtDrive").Text);
                    Assert.True(!pick.Enabled && update.Enabled);
                    // Checking again enables the folder button but disables Update while the
                    // folder box is empty.
                    fixedPath.Checked = true;
                    Assert.True(pick.Enabled && !update.Enabled);
                }
            }
            finally
            {
                Settings.Default.OutPutPath = path;
                Settings.Default.ExcelRows = rows;
            }
        }

        [Fact]
        public void UserRegistStaysInTrialAndWantsAFullCode()
        {
            bool registered = Settings.Default.Registered;
            string user = Settings.Default.User, code = Settings.Default.KeyCode;
            try
            {
                // An unregistered state with no user or code, which Load shows as trial use.
                Settings.Default.Registered = false;
                Settings.Default.User = "";
                Settings.Default.KeyCode = "";
                using (var f = new TCUserRegist())
                {
                    Call(f, "TCUserRegist_Load");
                    Button regist = Get<Button>(f, "btnRegist");
                    Assert.Equal("トライアル利用", Get<Button>(f, "btnTrial").Text);
                    // In trial, both Register and Close stay disabled until a name and code are
                    // entered.
                    Assert.False(regist.Enabled || Get<Button>(f, "btnClose").Enabled);

                    // Register opens only for a name and a code as long as MaxLength (14).
                    Get<TextBox>(f, "txtUserName").Text = "山田";
                    TextBox codeBox = Get<TextBox>(f, "txtRegistCode");
                    // At 13 characters the code is one short, so Register stays disabled.
                    codeBox.Text = "ABCDEFGHIJKLM";
                    Assert.False(regist.Enabled);
                    codeBox.Text = "ABCDEFGHIJKLMN";
                    Assert.True(regist.Enabled);
                }

                // A stored code that the check refuses leaves Close disabled.
                Settings.Default.Registered = true;
                Settings.Default.KeyCode = "ABCDEFGHIJKLMN";
                using (var f = new TCUserRegist())
                {
                    Call(f, "TCUserRegist_Load");
                    // Once registered, the trial button reads as a release button and the code
                    // can't be edited.
                    Assert.Equal("登録解除", Get<Button>(f, "btnTrial").Text);
                    Assert.True(Get<TextBox>(f, "txtRegistCode").ReadOnly);
                    Assert.False(Get<Button>(f, "btnClose").Enabled || Get<Button>(f, "btnRegist").Enabled);
                }
            }
            finally
            {
                Settings.Default.Registered = registered;
                Settings.Default.User = user;
                Settings.Default.KeyCode = code;
            }
        }

        [Fact]
        public void TransferFeeChainsBandsAndWritesValidBandsBack()
        {
            // Each band is "from;to;fee1;fee2;fee3" with thousand separators, and an empty string
            // is an unused band. Only band 0 is filled here.
            string[] fees = { "1;9,999,999,999;0;1;2", "", "", "", "" };
            // The form writes the bands back into this same array, which the final assertion
            // reads.
            using (var f = new TCTransferFee { TransferFee = fees })
            {
                Call(f, "TCTransferFee_Load");
                TextBox from1 = Get<TextBox>(f, "ultrMskdFrom_1"), to1 = Get<TextBox>(f, "ultrMskdTo_1");
                TextBox from2 = Get<TextBox>(f, "ultrMskdFrom_2");
                Assert.Equal("", from1.Text);
                // Band 0's "to" opens band 1 from the next amount up to the maximum.
                Get<TextBox>(f, "ultrMskdTo_0").Text = "10000";
                // Band 1 starts one above band 0's "to": 10000 + 1 gives "10,001".
                Assert.Equal("10,001", from1.Text);
                Assert.Equal("9,999,999,999", to1.Text);
                Assert.Equal("", from2.Text);

                to1.Text = "50000";
                Assert.Equal("50,001", from2.Text);
                Assert.Equal("9,999,999,999", Get<TextBox>(f, "ultrMskdTo_2").Text);
                // Clearing a "to" empties every later band.
                to1.Text = "";
                Assert.Equal("", from2.Text);
                // Band 2 now starts at 100,000, and its "to" goes back to the maximum.
                to1.Text = "99999";

                Get<TextBox>(f, "ultrMskdGak1_1").Text = "105";
                Get<TextBox>(f, "ultrMskdGak2_1").Text = "210";
                Get<TextBox>(f, "ultrMskdGak3_1").Text = "1050";
                Get<TextBox>(f, "ultrMskdGak1_2").Text = "0";
                Get<TextBox>(f, "ultrMskdGak2_2").Text = "0";
                Get<TextBox>(f, "ultrMskdGak3_2").Text = "0";
                // Enter sets Flg and stores every band. Band 0 keeps its fees with its new "to",
                // and bands 3 and 4 stay empty.
                Call(f, "ultrBtnEnter_Click");
                Assert.True(f.Flg);
                Assert.Equal(new[] { "1;10,000;0;1;2", "10,001;99,999;105;210;1,050", "100,000;9,999,999,999;0;0;0", "", "" }, fees);
            }
        }
    }
}
