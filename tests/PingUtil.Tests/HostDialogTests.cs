/*
 * Tests the Host dialog form. Some tests read its fields straight after construction. The others
 * show it modally through WhileShown, whose WinForms timer runs on the UI thread every 100 ms: it
 * hands the shown dialog to an action once, and records and closes every other form that opens.
 * ClickAdd and Browse build on WhileShown, and ProgramTests reuses it. WhileShown scans every open
 * form in the process, so forms from a parallel test would be caught too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not safe across threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PingUtil.Tests
{
  public class HostDialogTests
  {
    /// <summary>
    /// AllowEdit is the tenth argument. The last two numbers, 5 and 50, end up in txtNumPings and
    /// txtStoreNumPings, and the sixth argument checks chkDF.
    /// </summary>
    static frmPingUtilHost Dialog(bool AllowEdit)
    {
      return new frmPingUtilHost("198.18.0.2", "64", "1500", "500", "128", true, true, "3", "", AllowEdit, true, false, "", false, false, 5, 50);
    }

    // Runs start, which shows a dialog, while a timer acts once on the shown Host dialog and
    // records every other form it opens (message boxes, the save-file dialog), then answers or closes it.
    internal static List<string> WhileShown(Action start, Action<frmPingUtilHost> act, Action<Form> answer = null)
    {
      List<string> messages = new List<string>();
      // The dialog stays in OpenForms across many ticks, so this flag makes act run only once.
      bool acted = false;
      Timer timer = new Timer { Interval = 100 };
      timer.Tick += (s, e) =>
      {
        // The forms are copied first because closing one during the loop changes OpenForms.
        foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
        {
          frmPingUtilHost host = open as frmPingUtilHost;
          if (host == null)
          {
            // A message box's text is read from its private msgbox_text field when its type has
            // one; otherwise the form's title is recorded, as for the save-file dialog.
            FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            messages.Add(text == null ? open.Text : (string)text.GetValue(open));
            (answer ?? (f => f.Close()))(open);
          }
          else if (!acted)
          {
            acted = true;
            // BeginInvoke queues act on the UI thread, so it runs after this tick handler returns
            // rather than inside it.
            host.BeginInvoke(act, host);
          }
        }
      };
      // The timer starts before start() because start blocks in ShowDialog until the dialog
      // closes, and the ticks arrive through that modal message loop.
      timer.Start();
      try { start(); }
      finally { timer.Dispose(); }
      return messages;
    }

    // Clicks Add on the shown dialog; returns the result it set (None: it stays open) and the messages shown.
    static DialogResult ClickAdd(frmPingUtilHost form, out List<string> messages)
    {
      DialogResult result = DialogResult.None;
      messages = WhileShown(() => form.ShowDialog(), host =>
      {
        // DialogResult is read right after the click and before the finally's Close, so a valid
        // Add yields OK and a refused one stays None.
        try { host.AcceptButton.PerformClick(); result = host.DialogResult; }
        finally { host.Close(); }
      });
      return result;
    }

    [Fact]
    public void ConstructorFillsTheEditableFields()
    {
      frmPingUtilHost form = Dialog(true);
      Assert.Equal(new[] { "198.18.0.2", "64", "1500", "500", "128", "3", "5", "50" },
        new[] { form.txtHost.Text, form.txtSize.Text, form.txtTimeout.Text, form.txtInterval.Text, form.txtTTL.Text, form.txtThreshold.Text, form.txtNumPings.Text, form.txtStoreNumPings.Text });
      Assert.True(form.chkDF.Checked && form.chkErrorThreshold.Checked && form.chkPingOutput.Checked);
      // Only chkDF, chkErrorThreshold and chkPingOutput start checked.
      Assert.False(form.chkSweepRange.Checked || form.chkPingFlood.Checked || form.chkInfinte.Checked);
      Assert.True(form.txtHost.Enabled && form.txtThreshold.Enabled && form.txtNumPings.Enabled && form.cboLoggingMethod.Enabled);
      Assert.False(form.txtSweepRange.Enabled);
    }

    [Fact]
    public void AddWithValidValuesClosesWithOk()
    {
      List<string> messages;
      Assert.Equal(DialogResult.OK, ClickAdd(Dialog(true), out messages));
      Assert.Empty(messages);
    }

    /// <summary>
    /// Each row breaks one rule and expects exactly one message. The dialog keeps chkDF checked, so
    /// 1393 is the smallest size or sweep end that is refused.
    /// </summary>
    [Theory]
    [InlineData("", "64", false, "", "Please enter a host")]
    [InlineData("198.18.0.2", "1393", false, "", "Size must be less than 1393 when Don't Fragment is set")]
    [InlineData("198.18.0.2", "64", true, "63", "The sweep range must be greater than the size")]
    [InlineData("198.18.0.2", "64", true, "1393", "Sweep range must be less than 1393 when Don't Fragment is set")]
    [InlineData("198.18.0.2", "", false, "", "Datagram Size must be a number greater than 0")]
    public void AddWithAMistakeStaysOpenWithItsMessage(string Host, string Size, bool Sweep, string SweepEnd, string message)
    {
      frmPingUtilHost form = Dialog(true);
      form.txtHost.Text = Host;
      form.txtSize.Text = Size;
      form.chkSweepRange.Checked = Sweep;
      form.txtSweepRange.Text = SweepEnd;
      List<string> messages;
      Assert.Equal(DialogResult.None, ClickAdd(form, out messages));
      Assert.Equal(new[] { message }, messages);
    }

    [Fact]
    public void ReadOnlyViewDisablesTheFieldsAndAddsWithoutChecking()
    {
      frmPingUtilHost form = Dialog(false);
      Assert.False(form.txtHost.Enabled || form.txtSize.Enabled || form.txtThreshold.Enabled || form.chkInfinte.Enabled || form.cboLoggingMethod.Enabled || form.txtChangeMethod.Enabled);
      // The empty host would be refused when editable, but the read-only dialog accepts it
      // unchecked.
      form.txtHost.Text = "";
      List<string> messages;
      Assert.Equal(DialogResult.OK, ClickAdd(form, out messages));
      Assert.Empty(messages);
    }

    [Fact]
    public void TogglesEnableOrDisableTheirFields()
    {
      // All four toggles are flipped together, so this checks their combined effect, not which box
      // drives which field.
      frmPingUtilHost form = Dialog(true);
      form.chkErrorThreshold.Checked = false;
      form.chkSweepRange.Checked = true;
      form.chkPingFlood.Checked = true;
      form.chkInfinte.Checked = true;
      Assert.False(form.txtThreshold.Enabled || form.txtInterval.Enabled || form.txtNumPings.Enabled);
      Assert.True(form.txtSweepRange.Enabled);
      form.chkErrorThreshold.Checked = true;
      form.chkSweepRange.Checked = false;
      form.chkPingFlood.Checked = false;
      form.chkInfinte.Checked = false;
      Assert.True(form.txtThreshold.Enabled && form.txtInterval.Enabled && form.txtNumPings.Enabled);
      Assert.False(form.txtSweepRange.Enabled);
    }

    [Fact]
    public void LoggingMethodSetsTheLabelAndWhatIsShown()
    {
      frmPingUtilHost form = Dialog(true);
      List<string> seen = new List<string>();
      // The form is shown first because Visible only reads true on a shown form. Each entry holds
      // the label text, then the visibility of the label, the path box, the browse button and the
      // info icon.
      WhileShown(() => form.ShowDialog(), host =>
      {
        foreach (string method in new[] { "Text File", "SQL", "None" })
        {
          host.cboLoggingMethod.SelectedItem = method;
          Control label = host.Controls["lblChangeMethod"];
          seen.Add(string.Join(" ", label.Text, label.Visible, host.txtChangeMethod.Visible, host.Controls["btnMethodPath"].Visible, host.Controls["picInfo"].Visible));
        }
        host.Close();
      });
      Assert.Equal(new[] { "Text File Path: True True True False", "Connection String: True True False True", "Connection String: False False False False" }, seen);
    }

    // Browses from a new folder, answering the save-file dialog with a file name and Save, or closing it.
    static string Browse(Action<Form> answer)
    {
      frmPingUtilHost form = Dialog(true);
      // A fresh random folder, replaced by "folder" on return, makes the result the same on every
      // machine.
      string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
      WhileShown(() => form.ShowDialog(), host =>
      {
        host.cboLoggingMethod.SelectedItem = "Text File";
        host.txtChangeMethod.Text = folder;
        ((Button)host.Controls["btnMethodPath"]).PerformClick();
        host.Close();
      }, answer);
      return form.txtChangeMethod.Text.Replace(folder, "folder");
    }

    [Fact]
    public void BrowseFillsThePathAndCancellingKeepsIt()
    {
      Assert.Equal(Path.Combine("folder", "ping.log"), Browse(dialog =>
      {
        // The save dialog's file name box is found as its editable combo box and Save by its text,
        // so this depends on that dialog's layout.
        dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = "ping.log";
        dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
      }));
      // With no answer, WhileShown just closes the save dialog, which must leave the path
      // unchanged.
      Assert.Equal("folder", Browse(null));
    }

    [Fact]
    public void CancelClosesWithCancel()
    {
      frmPingUtilHost form = Dialog(true);
      DialogResult result = DialogResult.None;
      WhileShown(() => result = form.ShowDialog(), host => host.CancelButton.PerformClick());
      Assert.Equal(DialogResult.Cancel, result);
    }
  }
}
