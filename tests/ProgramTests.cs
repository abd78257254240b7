/*
 * Runs the program's entry point on its own STA thread, polls up to 20 seconds (200 tries of 100
 * ms) for the first open form, checks its type and the localization settings, then closes it.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using IBusinessBindable_CSharp.GetStateData;
using MicroFour.StrataFrame.Messaging;
using Xunit;

public class ProgramTests {
    [Fact]
    public void MainOpensForm1AndEndsWhenItCloses() {
        var main = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
        main.SetApartmentState(ApartmentState.STA);
        main.Start();
        Form form = null;
        for (int i = 0; i < 200 && form == null; i++) {
            Thread.Sleep(100);
            form = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
        }
        Assert.IsType<Form1>(form);
        Assert.Equal(MessageKeyDataType.StringKeys, Localization.MessageKeyType);
        Assert.Equal(CultureInfo.CurrentUICulture.LCID, Localization.MessageLocaleID);
        // The form belongs to the other thread, so Close is marshalled there through Invoke.
        form.Invoke((MethodInvoker)form.Close);
        Assert.True(main.Join(10000));
    }
}
