/*
 * Ties this program's lifetime to a host process reached over a local named pipe. Check opens a
 * WCF channel and sends a freshly generated RSA public key through Ping. It decrypts the reply
 * into a process id and subscribes to that process's Exited event, so this program ends when the
 * host does. Any exception on that path shows an error box and exits at once.
 */
using System;
using System.ServiceModel;
using System.Text;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.Cryptography;

namespace MelviNix
{
    public class BridgeEnterpriseChecker
    {
      private Process mBeProcess;

      private IWcfService mService;

      /// <summary>
      /// Any exception from connecting, decrypting, parsing or looking up the process is treated as
      /// the host not running.
      /// </summary>
      public void Check()
      {
        try
        {
          CheckPrivate();
        }
        catch (Exception)
        {
          MessageBox.Show("Please start OpenBridge Designer first." ,
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);

          Environment.Exit(0);
        }
      }

      private void CheckPrivate()
      {
        string remoteAddress = "net.pipe://localhost/Bentley-OpenBridgeDesigner";
        NetNamedPipeBinding binding = new NetNamedPipeBinding();

        // All four timeouts are set to the maximum, so a call on this channel waits without limit
        // instead of timing out.
        binding.SendTimeout = System.TimeSpan.MaxValue;
        binding.ReceiveTimeout = System.TimeSpan.MaxValue;
        binding.OpenTimeout = System.TimeSpan.MaxValue;
        binding.CloseTimeout = System.TimeSpan.MaxValue;

        WcfServiceClient client = new WcfServiceClient(binding, remoteAddress);

        mService = client.ChannelFactory.CreateChannel();

        using (RSACryptoServiceProvider RSAClient = new RSACryptoServiceProvider())
        {
          string publicKey = RSAClient.ToXmlString(false);
          string privateKey = RSAClient.ToXmlString(true);

          // Ping receives the public key XML; its reply must decrypt with the matching private key
          // to UTF-16 digits, otherwise Decrypt or Int32.Parse throws and Check takes the error
          // exit.
          byte[] encryptedBytes = mService.Ping(publicKey);

          RSACryptoServiceProvider RSAServer = new RSACryptoServiceProvider();
          RSAServer.FromXmlString(privateKey);

          // Passing false selects PKCS#1 v1.5 padding instead of OAEP, so the other side must
          // encrypt the same way.
          byte[] origBytes = RSAServer.Decrypt(encryptedBytes, false);
          int processId = Int32.Parse(Encoding.Unicode.GetString(origBytes));

          mBeProcess = Process.GetProcessById(processId);
          // Exited is raised only when EnableRaisingEvents is true.
          mBeProcess.EnableRaisingEvents = true;

          if (mBeProcess != null)
          {
            mBeProcess.Exited += new EventHandler(Exited);
          }
        }
      }

      /// <summary>
      /// Ends this program with exit code 0 as soon as the watched process exits.
      /// </summary>
      private void Exited(Object sender, EventArgs e)
      {
        Environment.Exit(0);
      }
    }

    /// <summary>
    /// Only builds a ChannelFactory for the given binding and address; CheckPrivate creates its
    /// channel from that factory instead of calling through the client.
    /// </summary>
    public class WcfServiceClient : ClientBase<IWcfService>
    {
      public WcfServiceClient(System.ServiceModel.Channels.Binding binding,
                                                    string remoteAddress) :
          base(binding, new EndpointAddress(remoteAddress))
      {

      }
    }
}
