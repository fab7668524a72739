/*
 * Drives ActivationForm through its own text box and button. A blank code and a well-formed but
 * made-up code must each be refused with its own message. Afterwards the form must report that it
 * is not activated, and no activation.config may have been written beside the test binaries.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CNAS_DBSync.Tests
{
    public class ActivationTests
    {
        [Fact]
        public void EmptyAndMadeUpCodesAreRefusedAndNothingIsActivated()
        {
            string activationFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "activation.config");
            ActivationForm form = UiDriver.Open(new ActivationForm());
            TextBox code = UiDriver.Control<TextBox>(form, "txtActivationCode");
            Button activate = UiDriver.Control<Button>(form, "btnActivate");
            using (UiDriver driver = new UiDriver())
            {
                // Whitespace only counts as empty: it gets the "enter a code" message rather than
                // the invalid-code one.
                code.Text = "  ";
                activate.PerformClick();
                code.Text = "0123ABCD-0123ABCD-0123ABCD-0123ABCD";
                activate.PerformClick();
                Assert.Equal(new[] { "请输入激活码！", "激活码无效！" }, driver.Messages);
            }
            Assert.False(form.IsActivated);
            Assert.False(form.CheckActivation());
            Assert.False(File.Exists(activationFile));
            form.Close();
        }
    }
}
