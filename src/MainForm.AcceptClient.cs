namespace App
{
    using System;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;

    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Waits for a sender to connect, polling for cancellation, then takes its stream.
        /// Returns false when the worker is cancelled or the connection fails.
        /// </summary>
        private bool AcceptClient()
        {
            try
            {
                while (!listener.Pending())
                {
                    if (LiveWorker.CancellationPending)
                        return false;
                    Thread.Sleep(10);
                }
                client = listener.AcceptTcpClient();
                networkStream = client.GetStream();
                remoteIp = ((IPEndPoint)client.Client.RemoteEndPoint).Address;
                BufferSize = client.ReceiveBufferSize;
                LiveWorker.ReportProgress(0);
                return true;
            }
            catch (Exception ex)
            {
                StatusMessage = ex.Message;
                return false;
            }
        }
    }
}
