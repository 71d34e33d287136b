namespace App {
  using System;
  using System.Drawing;
  using System.Net;
  using System.Threading;
  using System.Windows.Forms;
  using RalviRia;

  public sealed partial class MainForm : Form {
    #region Private Methods
    /// <summary>
    /// Reads Length-Prefixed Quaternion Messages While The Connection Is Open.
    /// </summary>
    private bool ReceiveMessage() {

      // To know if a message was received.
      bool BoolSuccessTCPSend = false;

      client.ReceiveTimeout = 0;
      client.SendTimeout = 0;

      // Keep Track Of Numbers
      messageLength = 0;

      // main worker loop
      while (isReceiving) {

        // Initialize
        BoolSuccessTCPSend = false;

        if (LiveWorker.CancellationPending) {
          return false;
        }

        // Read Message From Server...Note That The First 4 Integer Bytes Are The
        // Message Size, Subsequent Data Is The Actual Message.
        try {
          StatusMessage = Strings.Get(17452);
          // The Size May Arrive In Pieces, So Read Until All 4 Bytes Are In.
          int BytesTCPRead = 0;
          for (int HeaderBytes = 0; HeaderBytes < 4; HeaderBytes += BytesTCPRead) {
            BytesTCPRead = networkStream.Read(sendBuffer, HeaderBytes, 4 - HeaderBytes);
            if (BytesTCPRead <= 0) {
              break;
            }
          }
          // The Sender Closed The Connection.
          if (BytesTCPRead <= 0) {
            break;
          }

          int LocalTotalBytes = BitConverter.ToInt32(sendBuffer, 0);

          StatusMessage = Strings.Get(17521);
          memoryStream.Position = 0;

          while (LocalTotalBytes > 0) {

            BytesTCPRead = networkStream.Read(ackBuffer, 0, LocalTotalBytes);
            if (BytesTCPRead <= 0) {
              break;
            }
            memoryStream.Write(ackBuffer, 0, BytesTCPRead);

            LocalTotalBytes -= BytesTCPRead;
          } // End of while(LocalTotalBytes>0)...

          StatusMessage = Strings.Get(17602);
          memoryStream.Position = 0;

          // Cast The Incoming Byte Stream Into QuatMessage...
          pendingQuatMessage = (QuatMessage)formatter.Deserialize(memoryStream);

          // Now We Know The Data Has Transferred Successfully...
          BoolSuccessTCPSend = true;

          StatusMessage = string.Empty;

          // A Negative Time Carries A Transmit Message Type...
          TransmitMsgType messageType = TransmitMsgType.Sent;

          if (pendingQuatMessage.Time < 0.0) {

            try {
              messageType =
                (TransmitMsgType)Enum.ToObject(typeof(TransmitMsgType),
                (int)pendingQuatMessage.Time);
            }
            catch (Exception) {
              messageType = TransmitMsgType.Sent;
            }

            // Basically The Reset, Error Reset, And .Sent Options.
            if (messageType == TransmitMsgType.StopUser ||
                messageType == TransmitMsgType.StopError ||
                messageType == TransmitMsgType.Sent) {

              LiveWorker.ReportProgress((int)messageType);
              System.Threading.Thread.Sleep(0);
              RangeMessage = string.Format(
                "Transmit Message Received From Server={0}",
                messageType.ToString());
              MessageDialog FormMessageFormInstance =
                new MessageDialog(this);
              FormMessageFormInstance.Title =
                "ACE Human-Machine-Interface";
              FormMessageFormInstance.Message = RangeMessage;
              FormMessageFormInstance.Icon =
                MessageDialog.MessageIcon.Question;
              FormMessageFormInstance.ShowDialog();
              if (FormMessageFormInstance.Outcome ==
                MessageDialog.DialogOutcome.OK) {
                return true;
              }
              else {
                return false;
              } // End of if(FormMessageFormInstance.Outcome==MessageDialog.DialogOutcome.OK)...

            }
            else if (messageType == TransmitMsgType.StopEnd) {

              RangeMessage =
                "Robot Command Is STOP.\nPress OK To Reset The " +
                "Host System.";
              MessageDialog FormMessageFormInstance =
                new MessageDialog(this);
              FormMessageFormInstance.Title =
                "ACE Human-Machine-Interface";
              FormMessageFormInstance.Message = RangeMessage;
              FormMessageFormInstance.Icon =
                MessageDialog.MessageIcon.Information;
              FormMessageFormInstance.ShowDialog();
              return false;
            }
            //end of if(messageType==TransmitMsgType.StopUser || messageType==TransmitMsgType.StopError || messageType==TransmitMsgType.Sent)...

          }
          //end of if(pendingQuatMessage.Time<(double)0.0)...

        }
        catch (Exception E) {
          StatusMessage += E.Message;
          break;
        } // End of try()...

        if (BoolSuccessTCPSend == true) {

          // Apply The Regular Timeouts After The First Message...
          if (messageLength == 0) {
            client.ReceiveTimeout = TimeoutMs;
            client.SendTimeout = TimeoutMs;
            // The log is opened here, on this thread, so the first message is written to it too.
            if (IsLogOn) {
              StatusMessage = Strings.Get(16118);
              if (!OpenLogFile()) {
                return false;
              }
            }
          }

          messageLength++;

          LiveWorker.ReportProgress(messageLength);

          if (IsLogOn) {
            // Show The Data Received From The Server...
            RangeMessage = string.Format("Time={0:0.000}\n " +
              "Quat[0]={1}\n Quat[1]={2}\n " +
              "Quat[2]={3}\n Quat[3]={4}",
              pendingQuatMessage.Time,
              pendingQuatMessage.q0,
              pendingQuatMessage.q1,
              pendingQuatMessage.q2,
              pendingQuatMessage.q3);

            // Write The Data Also
            WriteLogLine(RangeMessage);
          } // End of if(IsLogOn)...

        } // End of if(BoolSuccessTCPSend==true)...

        isReceiving = client.Connected;
      } // End of while(isReceiving)...

      return false;
    }
    //end of ReceiveMessage

    /// <summary>
    /// Closes The Reader, Writer, Stream And Client.
    /// </summary>
    private void CloseConnection() {
      // Clean Up...
      if (networkReader != null) {
        networkReader.Close();
        networkReader = null;
      }
      //end of if(networkReader!=null)...

      if (networkWriter != null) {
        networkWriter.Close();
        networkWriter = null;
      }
      //end of if(networkWriter!=null)...

      if (networkStream != null) {
        networkStream.Close();
        networkStream = null;
      }
      //end of if(networkStream!=null)...

      if (client != null) {
        client.Close();
        client = null;
      }
      //end of if(client!=null)...

      // Force Finalization...
      GC.Collect();
    }
    //end of CloseConnection

    /// <summary>
    /// TryResolveLocalAddress
    /// </summary>
    /// <returns></returns>
    private bool TryResolveLocalAddress() {
      string strHostName = null;

      // Use The Host Name To Generate The IP Number
      IPAddress IPAddressLocal = IPAddress.None;

      IPHostEntry IPHostEntryTmp;

      int NumberOfHosts = 0;

      try {
        // Get Host Name From OS...
        strHostName = Dns.GetHostName();
        IPAddressLocal = IPAddress.None;

        IPHostEntryTmp = Dns.GetHostEntry(strHostName);

        // If No Entries Return
        NumberOfHosts = IPHostEntryTmp.AddressList.Length;

        if (NumberOfHosts == 0) {
          RangeMessage = string.Format(
            "No Valid IP Entries Found On This Computer...");
          return false;
        } // end of NumberOfHosts==0...

        // Loop On IPHostEntry...
        foreach (IPAddress IPA0 in IPHostEntryTmp.AddressList) {
          if (IPA0.AddressFamily.ToString() == Strings.Get(18210)) {
            IPAddressLocal = IPA0;
            break;
          }
        }// End of foreach(IPAddress IPA0 in IPHostEntryTmp...

        // Screen For Failure To get IP Address Of This PC
        if (ReferenceEquals(IPAddressLocal, IPAddress.None)) {
          RangeMessage = string.Format(
            "No Valid IP Entries Found On This Computer...");
          return false;
        }
        // end of if(ReferenceEquals(IPAddressLocal, IPAddress.None))...

      } catch (Exception E) {
        // Done...
        RangeMessage = E.ToString();
        return false;
      }//end of try()...

      LocalAddress = IPAddressLocal;
      bindAddress = strHostName;
      return true;
    }
    //end of TryResolveLocalAddress

    private void UpdateAxisLabels() {

      if (chartRenderer.Visible) {
        chartRenderer.AngleTextX.Text = currentAngles[0].ToString(AngleFormat);
        chartRenderer.AngleTextY.Text = currentAngles[1].ToString(AngleFormat);
        chartRenderer.AngleTextZ.Text = currentAngles[2].ToString(AngleFormat);
      }
      //end of if(chartRenderer.Visible)...

      FirstAngleInput.Text = currentAngles[0].ToString(AngleFormat);
      PositionInputY.Text = currentAngles[1].ToString(AngleFormat);
      PositionInputX.Text = currentAngles[2].ToString(AngleFormat);
    }
    //end of UpdateAxisLabels

    private void UpdateDisplay() {

      if (chartRenderer.Visible) {
        chartRenderer.QuaternionTextW.Text = Calculator.W.ToString(ValueFormat);
        chartRenderer.QuaternionTextX.Text = Calculator.X.ToString(ValueFormat);
        chartRenderer.QuaternionTextY.Text = Calculator.Y.ToString(ValueFormat);
        chartRenderer.QuaternionTextZ.Text = Calculator.Z.ToString(ValueFormat);
        return;
      }
      //end of if(chartRenderer.Visible)...

      if (quatSetBySlider) {
        RotationTextW.Text = Calculator.W.ToString(ValueFormat);
        RotationTextX.Text = Calculator.X.ToString(ValueFormat);
        RotationTextY.Text = Calculator.Y.ToString(ValueFormat);
        RotationTextZ.Text = Calculator.Z.ToString(ValueFormat);
        return;
      }
      //end of if(quatSetBySlider)...

      RotationTextW.Text = Calculator.W.ToString(ValueFormat);
      RotationTextX.Text = Calculator.X.ToString(ValueFormat);
      RotationTextY.Text = Calculator.Y.ToString(ValueFormat);
      RotationTextZ.Text = Calculator.Z.ToString(ValueFormat);

      RotationTrackW.Value =
        (int)(MillisecondsPerSecond * Calculator.W);
      RotationTrackX.Value =
        (int)(MillisecondsPerSecond * Calculator.X);
      RotationTrackY.Value =
        (int)(MillisecondsPerSecond * Calculator.Y);
      RotationTrackZ.Value =
        (int)(MillisecondsPerSecond * Calculator.Z);
    }
    //end of UpdateDisplay

    private void UpdateMatrixDisplay() {

      if (chartRenderer.Visible) {
        return;
      }
      //end of if(chartRenderer.Visible)...

      Calculator.ToRotationMatrix(ref rotationMatrix);

      CalibrationText3.Text = rotationMatrix[0, 0].ToString(MatrixFormat);
      CalibrationText2.Text = rotationMatrix[0, 1].ToString(MatrixFormat);
      CalibrationText1.Text = rotationMatrix[0, 2].ToString(MatrixFormat);
      CalibrationText4.Text = rotationMatrix[1, 0].ToString(MatrixFormat);
      CalibrationText5.Text = rotationMatrix[1, 1].ToString(MatrixFormat);
      CalibrationText6.Text = rotationMatrix[1, 2].ToString(MatrixFormat);
      CalibrationText7.Text = rotationMatrix[2, 0].ToString(MatrixFormat);
      CalibrationText8.Text = rotationMatrix[2, 1].ToString(MatrixFormat);
      CalibrationText9.Text = rotationMatrix[2, 2].ToString(MatrixFormat);

      CalibrationTrack9.Value =
        (int)(PercentScale * rotationMatrix[0, 0]);
      CalibrationTrack2.Value =
        (int)(PercentScale * rotationMatrix[0, 1]);
      CalibrationTrack8.Value =
        (int)(PercentScale * rotationMatrix[0, 2]);
      CalibrationTrack7.Value =
        (int)(PercentScale * rotationMatrix[1, 0]);
      CalibrationTrack6.Value =
        (int)(PercentScale * rotationMatrix[1, 1]);
      CalibrationTrack5.Value =
        (int)(PercentScale * rotationMatrix[1, 2]);
      CalibrationTrack4.Value =
        (int)(PercentScale * rotationMatrix[2, 0]);
      CalibrationTrack3.Value =
        (int)(PercentScale * rotationMatrix[2, 1]);
      CalibrationTrack1.Value =
        (int)(PercentScale * rotationMatrix[2, 2]);
    }
    //end of UpdateMatrixDisplay

    private void UpdateVectorDisplay() {

      if (chartRenderer.Visible) {
        return;
      }
      //end of if(chartRenderer.Visible)...

      axisVector = Calculator.RotateVector(eulerBuffer, ShowAxes);

      VectorOutputX.Text = axisVector[0].ToString(EulerFormat);
      VectorOutputY.Text = axisVector[1].ToString(EulerFormat);
      VectorOutputZ.Text = axisVector[2].ToString(EulerFormat);
    }
    //end of UpdateVectorDisplay

    private void SetAllTextFields(bool includeInputs, string format) {

      string ZeroText = ZeroValue.ToString(format);
      string ZeroValueText = ZeroValue.ToString(ValueFormat);

      if (includeInputs) {
        InputCell00.Text = ZeroText;
        InputCell01.Text = ZeroText;
        InputCell02.Text = ZeroText;
        InputValue3.Text = ZeroText;
        InputCell10.Text = ZeroText;
        InputCell11.Text = ZeroText;
        InputCell12.Text = ZeroText;
        InputCell20.Text = ZeroText;
        InputCell21.Text = ZeroText;
        InputCell22.Text = ZeroText;

        SetAllTextFields(false, format);

        LogTextLevel.Text = ZeroValueText;
        LogTextMessage.Text = ZeroValueText;
        LogTextTime.Text = ZeroValueText;
        LogTextSource.Text = ZeroValueText;
        return;
      }
      //end of if(includeInputs)...

      OutputCell00.Text = ZeroText;
      OutputCell01.Text = ZeroText;
      OutputCell02.Text = ZeroText;
      OutputValue3.Text = ZeroText;
      OutputCell10.Text = ZeroText;
      OutputCell11.Text = ZeroText;
      OutputCell12.Text = ZeroText;
      OutputCell20.Text = ZeroText;
      OutputCell21.Text = ZeroText;
      OutputCell22.Text = ZeroText;
    }
    //end of SetAllTextFields

    private void SetStatusIndicator(bool show) {

      if (show) {
        SingularityLabel.Show();
        SingularityLabel.ForeColor = Color.WhiteSmoke;
        SingularityLabel.BackColor = Color.Red;
        return;
      }
      //end of if(show)...

      SingularityLabel.Hide();
      SingularityLabel.ForeColor = SystemColors.Control;
      SingularityLabel.BackColor = SystemColors.Control;
    }
    //end of SetStatusIndicator

    private void SetConnectionState(bool connected) {

      if (connected) {
        SendButton.BackColor = Color.LightGreen;
        FooterLabelLeft.Hide();
        return;
      }
      //end of if(connected)...

      SendButton.BackColor = Color.Silver;
      FooterLabelLeft.Show();
      SetStatusIndicator(false);
    }
    //end of SetConnectionState
    #endregion
  }//end of public sealed partial class MainForm : Form...
}//end of namespace App...
