using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace PingUtil
{
  static class Program
  {
    /// <summary>
    /// Opens the Host dialog, then pings the host it was given and prints each result on a line
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      frmPingUtilHost HostDialog = new frmPingUtilHost("", "32", "2000", "1000", "255", false, true, "5", "", true, false, false, "", false, false, 4, 100);
      if (HostDialog.ShowDialog() != DialogResult.OK)
        return;

      IPAddress Address = Array.Find(Dns.GetHostAddresses(HostDialog.txtHost.Text), a => a.AddressFamily == AddressFamily.InterNetwork);
      int Timeout = Convert.ToInt32(HostDialog.txtTimeout.Text);
      int Size = Convert.ToInt32(HostDialog.txtSize.Text);
      int TTL = Convert.ToInt32(HostDialog.txtTTL.Text);
      int Interval = Convert.ToInt32(HostDialog.txtInterval.Text);
      PingUtil Pinger = new PingUtil();

      // With Infinite Pings checked this runs until the user stops the program.
      for (double i = 0; HostDialog.chkInfinte.Checked || i < Convert.ToDouble(HostDialog.txtNumPings.Text); i++)
      {
        if (i > 0)
          Thread.Sleep(Interval);
        Console.WriteLine(Pinger.Ping(Address, Timeout, Size, TTL, HostDialog.chkDF.Checked));
      }
    }
  }
}
