/*
 * Presents a fixed dialog for entering or viewing the settings of one ping host. The constructor
 * copies the given values into the controls and, when AllowEdit is false, disables the inputs and
 * sets CheckVars false, so the sweep and flood handlers and Add's validation are skipped. While
 * editing, the check-box and combo handlers enable or show the fields that depend on them. Add
 * sets DialogResult to OK only once every check passes, which closes the form, and the entered
 * values stay readable through the public controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PingUtil
{
    public partial class frmPingUtilHost : System.Windows.Forms.Form
    {
     //This method is used to load the variables
    public frmPingUtilHost(string Host, string Size, string Timeout, string Interval, string TTL, bool DF, bool EnableThreshold , string Threshold, string LogFile, bool AllowEdit, bool ShowPingOutput, bool EnableSweep, string SweepSize,bool PingFlood, bool Infinte, double NumPings, double StoreNumPings)
    {
      InitializeComponent();
      // Set before any Checked assignment below, since those assignments fire the CheckedChanged
      // handlers, and the sweep and flood handlers test this flag.
      CheckVars = AllowEdit;

      txtHost.Text = Host;
      txtHost.Enabled = AllowEdit;
      txtSize.Text = Size;
      txtSize.Enabled = AllowEdit;
      txtTimeout.Text = Timeout;
      txtTimeout.Enabled = AllowEdit;
      txtInterval.Text = Interval;
      txtInterval.Enabled = AllowEdit;
      txtTTL.Text = TTL;
      txtTTL.Enabled = AllowEdit;
      chkDF.Checked = DF;
      chkDF.Enabled = AllowEdit;
      chkErrorThreshold.Enabled = AllowEdit;
      chkErrorThreshold.Checked = EnableThreshold;
      txtThreshold.Text = Threshold;
      // Setting Checked above may have fired chkErrorThreshold_CheckedChanged, which ignores
      // AllowEdit, so the box is forced off here and reopened only for an editable dialog with the
      // threshold on.
      txtThreshold.Enabled = false;
      if (EnableThreshold == true && AllowEdit == true)txtThreshold.Enabled = true;
      chkPingOutput.Checked = ShowPingOutput;
      chkPingOutput.Enabled = AllowEdit;
      chkSweepRange.Checked = EnableSweep;
      chkSweepRange.Enabled = AllowEdit;
      // txtInterval.Enabled was already set above, so when flood is passed as true the handler
      // fired here can disable the interval afterwards; reversing the order would leave it
      // enabled.
      chkPingFlood.Checked = PingFlood;
      chkPingFlood.Enabled = AllowEdit;
      txtSweepRange.Text = SweepSize;
      if (EnableSweep == true && AllowEdit == true) txtSweepRange.Enabled = true;
      // Selecting index 0 ("None") fires cboLoggingMethod_SelectedIndexChanged, which hides the
      // method label, text box, browse button and info picture.
      cboLoggingMethod.SelectedIndex = 0;
      txtChangeMethod.Text = "PingUtil";
      // The designer starts this box checked, so passing false fires chkInfinte_CheckedChanged and
      // enables txtNumPings; a read-only view disables it again.
      chkInfinte.Checked = Infinte;
      chkInfinte.Enabled = AllowEdit;
      if (AllowEdit == false) txtNumPings.Enabled = false;
      // A double prints in the current culture, e.g. 4 becomes "4", and btnAdd_Click reads it back
      // with double.TryParse.
      txtNumPings.Text = NumPings.ToString();
      txtStoreNumPings.Text = StoreNumPings.ToString();
      txtStoreNumPings.Enabled = AllowEdit;
      cboLoggingMethod.Enabled = AllowEdit;
      btnMethodPath.Enabled = AllowEdit;
      txtChangeMethod.Enabled = AllowEdit;

    }

     private bool CheckVars = true;
     /// <summary>
     /// Check the entered variables and return dialog result if fine
     /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
      // When editing is disabled, the dialog accepts whatever it was given without any check.
      if (CheckVars == true)
      {
      // Counts failed checks; each failure shows its own message, so several boxes can appear in
      // one click.
      int VarError = 0;

      // These fields must hold integers; ToNumber makes empty or non-numeric text 0, so it shows the message.
      if (ToNumber(txtTimeout.Text) <= 0)
      {
        MessageBox.Show("Timeout must be a number greater than 0");
        VarError++;
      }
      if (ToNumber(txtSize.Text) <= 0)
      {
        MessageBox.Show("Datagram Size must be a number greater than 0");
        VarError++;
      }
      if (ToNumber(txtInterval.Text) <= 0)
      {
        MessageBox.Show("Interval must be a number greater than 0");
        VarError++;
      }
      if (ToNumber(txtTTL.Text) <= 0)
      {
        MessageBox.Show("TTL must be a number greater than 0");
        VarError++;
      }
      if (txtHost.Text == "")
      {
        MessageBox.Show("Please enter a host");
        VarError++;
      }
      // A size of 1392 passes and 1393 fails.
      if (chkDF.Checked == true && ToNumber(txtSize.Text) > 1392)
      {
        MessageBox.Show("Size must be less than 1393 when Don't Fragment is set","Information");
        VarError++;
      }
      if (chkErrorThreshold.Checked == true && txtThreshold.Text == "")
      {
        MessageBox.Show("You have enabled the error threshold, please specify the number of errors for the threshold");
        VarError++;
      }
      else if (chkErrorThreshold.Checked == true && ToNumber(txtThreshold.Text) <= 0)
      {
        MessageBox.Show("Threshold must be greater than 0");
        VarError++;
      }
      // The else-if chain reports at most one sweep-end problem per click.
      if (chkSweepRange.Checked == true && txtSweepRange.Text == "")
      {
        MessageBox.Show("You have enabled the sweep range size, please specify the end range size");
          VarError++;
      }
      else if (chkSweepRange.Checked == true && ToNumber(txtSweepRange.Text) <= 0)
        {
          MessageBox.Show("Sweep range must be greater than 0");
        VarError ++;
      }
      else if (chkSweepRange.Checked == true && chkDF.Checked == true && ToNumber(txtSweepRange.Text) > 1392)
        {
          MessageBox.Show("Sweep range must be less than 1393 when Don't Fragment is set","Information");
          VarError++;
      }
      // An end equal to the size passes; size 100 with end 50 fails.
      if (chkSweepRange.Checked == true && ToNumber(txtSize.Text) > ToNumber(txtSweepRange.Text))
      {
        // An empty or non-numeric end counts as 0, so with size 32 this adds a second message
        // after the empty-field one.
        VarError++;
        MessageBox.Show("The sweep range must be greater than the size");
      }
      double NumPings;
      // Only checked when pings are finite; text such as "2.5" passes here because it is parsed as
      // a double.
      if (chkInfinte.Checked == false && (double.TryParse(txtNumPings.Text, out NumPings) == false || NumPings <= 0))
      {
        VarError ++;
        MessageBox.Show("The number of pings must be greater than 0");
      }
      // Leaves DialogResult unset on any error, so the form stays open for corrections.
      if (VarError == 0) { this.DialogResult = DialogResult.OK; };
      }
      else { this.DialogResult = DialogResult.OK; }
    }

    // Text that is not an integer counts as 0
    private static int ToNumber(string Text)
    {
      int Number;
      // TryParse sets Number to 0 on failure, so overflowing text such as 99999999999 or a decimal
      // such as 1.5 also gives 0.
      int.TryParse(Text, out Number);
      return Number;
    }

    //This method enabled the threshold textbox if enable threshold is checked
    private void chkErrorThreshold_CheckedChanged(object sender, EventArgs e)
    {
      // This handler does not test CheckVars; the box is disabled in a read-only dialog, so only
      // the constructor's Checked assignment reaches it, and the constructor corrects the result.
      if (chkErrorThreshold.Checked == true)
        txtThreshold.Enabled = true;
      else
        txtThreshold.Enabled = false;
    }
    //This method enabled the sweep range textbox if enable sweep range is checked
    private void chkSweepRange_CheckedChanged(object sender, EventArgs e)
    {
      // In a read-only dialog the sweep end stays disabled even when the constructor checks this
      // box.
      if (CheckVars == true)
      {

        if (chkSweepRange.Checked == true)
          txtSweepRange.Enabled = true;
        else
          txtSweepRange.Enabled = false;
      }
    }

    //Checks to see if ping Flood is checked and enables/disables interval

    private void chkPingFlood_CheckedChanged(object sender, EventArgs e)
    {
      // Flood pinging disables the interval field; unchecking enables it again.
      if (CheckVars == true)
      {
        if (chkPingFlood.Checked == true)
          txtInterval.Enabled = false;
        else
          txtInterval.Enabled = true;
      }
    }

    private void cboLoggingMethod_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The item text is lowered to match the cases, so "Windows Event" matches "windows event"
      // and "None" falls to default.
      string LogMethod = cboLoggingMethod.Items[cboLoggingMethod.SelectedIndex].ToString().ToLower();
      switch(LogMethod)
      {
        case "windows event" :
          lblChangeMethod.Text = "Events Log Name:";
          lblChangeMethod.Visible = true;
          txtChangeMethod.Visible = true;
          btnMethodPath.Visible = false;
          picInfo.Visible = false;
        break;
        case "sql":
          lblChangeMethod.Text = "Connection String:";
          lblChangeMethod.Visible = true;
          txtChangeMethod.Visible = true;
          btnMethodPath.Visible = false;
          // The info picture is shown only for SQL and email.
          picInfo.Visible = true;
          break;
        case "text file":
          lblChangeMethod.Text = "Text File Path:";
          lblChangeMethod.Visible = true;
          txtChangeMethod.Visible = true;
          btnMethodPath.Visible = true;
          picInfo.Visible = false;
          break;
        case "xml file":
          lblChangeMethod.Text = "XML File Path:";
          lblChangeMethod.Visible = true;
          txtChangeMethod.Visible = true;
          btnMethodPath.Visible = true;
          picInfo.Visible = false;
          break;
        case "email":
          lblChangeMethod.Text = "Email Settings:";
          lblChangeMethod.Visible = true;
          txtChangeMethod.Visible = true;
          btnMethodPath.Visible = false;
          picInfo.Visible = true;
          break;
        default:
          lblChangeMethod.Visible = false;
          txtChangeMethod.Visible = false;
          btnMethodPath.Visible = false;
          picInfo.Visible = false;
          break;

      }
    }

    private void btnMethodPath_Click(object sender, EventArgs e)
    {
      // The box's current text, possibly a file path rather than a folder, seeds the dialog's
      // starting folder; cancelling leaves the text unchanged.
      saveFileDialog1.InitialDirectory = txtChangeMethod.Text;
      DialogResult drResult = saveFileDialog1.ShowDialog(this);
      if (drResult == DialogResult.OK)
      txtChangeMethod.Text = saveFileDialog1.FileName;
    }

    private void chkInfinte_CheckedChanged(object sender, EventArgs e)
    {
      // Unlike the sweep and flood handlers, this one also runs in read-only dialogs.
      if (chkInfinte.Checked == true)
        txtNumPings.Enabled = false;
      else
        txtNumPings.Enabled = true;
    }

    }
}
