/*
 * Uploads a firmware patch to the GSM modem over the device's serial port and handles a few
 * settings and help controls. The patch click handler stops the form timers and puts the device's
 * GSM application on hold. It then checks the modem's version reply and streams the matching patch
 * array in fixed-size blocks. It follows the modem's update messages in a log box and finally sets
 * the process state machine to disconnect. Every serial read goes through WaitForExpectedResponse,
 * which works against the port's ReadTimeout, so the handler changes that timeout between steps
 * and restores it at the end.
 */
namespace CT2ManagementTool
{
	using System;
	using System.Linq;
	using System.Threading;
	using System.Timers;
	using System.Windows.Forms;

	#region frmMain

	public partial class frmMain : Form
	{
		#region eventhandler GUI actions

		/*****************************************************************************
		 * Main window actions BEGIN
		 *****************************************************************************/

		private void button_TabProgram_GsmModuleFirmwarePatch_Click(object sender, System.EventArgs e)
		{
			string RxString;
			int RX_timeout_value;
			int PauseTimer;

			disableTimers();

			// A null sender means the handler was called from code, so the confirmation dialog is
			// skipped and the patch starts at once.
			if (sender != null)
			{
				if (MessageBox.Show(Properties.Resources.GsmModuleFirmwarePatch_text1, 
						 Properties.Resources.GsmModuleFirmwarePatch_text2,
						 System.Windows.Forms.MessageBoxButtons.YesNo,
						 System.Windows.Forms.MessageBoxIcon.Question,
						 System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.No)
				{
					enableTimers();
					return;
				}
			}

			// The port's timeout is saved here because the steps below change it; it is restored
			// near the end on every path that reaches the cleanup.
			RX_timeout_value = (int)m_Ct2ApplicationInfo.portSerialPort.ReadTimeout;

			label_GsmPatchState.Visible = true;
			label_GsmPatchState.Text = "Preparing CT2...";
			label_GsmPatchState.Update();
			textBox_Dashboard_GsmState.Text = "";
			textBox_Dashboard_GsmProvider.Text = "";
			progressBar_Dashboard_GsmSignal.Value = 0;
			radioButton_GprsConnected.Checked = false;

			// Abort the possibly running ALARM call
			Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, Ct2.cmdCt2FunctionAbortAlarm());

			// Wait until the response arrives
			try { m_Ct2ApplicationInfo.portSerialPort.ReadLine(); } catch { }

			// Send command to stop the GSM application first
			Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("R"));

			// Wait for ongoing AT communication to finish.
			if (!WaitForExpectedResponse("DSH;GSM;EVENT;29;STATE;1", true))
			{
				// ... ignore update request
				enableTimers();
				// The device did not report the expected GSM state before the read timed out, so
				// nothing has been sent to the modem yet and the handler leaves with the timers
				// running again.
				return;
			}

			// Send command to put the GSM application on hold
			Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, Ct2.cmdCt2Gsm("T"));

			// pause timer
			PauseTimer = 2000;
			// With a 2 s timeout, each WaitForExpectedResponse call below ends only after 2 s
			// without a received line, unless it stops early on a match.
			m_Ct2ApplicationInfo.portSerialPort.ReadTimeout = PauseTimer;

			// pause to wait for ongoing AT communication to finish.
			RxString = null;
			// A null expected response never matches, so this call just reads and logs lines until
			// the port stays quiet for 2 s, which clears the buffer before AT+CGMR.
			WaitForExpectedResponse(RxString, false);

			// Request CT2 GSM GPRS hardware version
			m_Ct2ApplicationInfo.portSerialPort.WriteLine("AT+CGMR");
			string expectedVersion = null;
			byte[] binaryData = null;
			// The selected update version picks both the version reply prefix the modem must
			// report and the patch byte array to upload, so a patch is only sent to the modem it
			// matches.
			switch (GsmFotaUpdateVersion)
			{
				case "A7670E_V11":
					expectedVersion = "A818B11A7670M7";
					binaryData = A7670E_Patches.A7670E_B11_patch_data;
					break;
				case "A7670E_V16":
					expectedVersion = "A818B16A7670M7";
					binaryData = A7670E_Patches.A7670E_B16_patch_data;
					break;
				case "A7670E_V17":
					expectedVersion = "A818B17A7670M7";
					binaryData = A7670E_Patches.A7670E_B17_patch_data;
					break;
				case "A7672E_V18":
					expectedVersion = "A011B18A7672M7";
					binaryData = A7672E_Patches.A7672E_B18_patch_data;
					break;
				case "A7672E_V19":
					expectedVersion = "A011B19A7672M7";
					binaryData = A7672E_Patches.A7672E_B19_patch_data;
					break;
			}

			// The match is a prefix check, and it keeps reading until the timeout so the rest of
			// the reply is logged and consumed before the next command.
			if (WaitForExpectedResponse("+CGMR: " + expectedVersion, false))
			{
				// Determine number of patch files available
				m_Ct2ApplicationInfo.portSerialPort.WriteLine("AT+LFOTA?");

				// Each command below is sent only after the previous reply arrives; a missing
				// reply at any of these steps skips straight to the cleanup without a message.
				if (WaitForExpectedResponse("+LFOTA: -1", false))
				{
					// Prepare for GSM module upgrade.
					m_Ct2ApplicationInfo.portSerialPort.WriteLine("AT+LFOTA=0," + binaryData.Length);
					if (WaitForExpectedResponse("OK", false))
					{
						m_Ct2ApplicationInfo.portSerialPort.WriteLine("AT+LFOTA=1," + binaryData.Length);
						label_GsmPatchState.Text = "Uploading patch file...";
						label_GsmPatchState.Update();
						if (WaitForExpectedResponse(">", false))
						{
							// Wait for ready response.
							int bufferOffset = 0;
							// Only full blocks are counted here. For example, with 256-byte blocks
							// a 1000-byte patch gives 3 blocks (768 bytes), and the 232 trailing
							// bytes are sent separately after the loop, so the progress bar
							// reaches its maximum of 3.
							int blockNumber = binaryData.Length / GSM_A7670E_FOTA_BLOCK_SIZE;
							progressBar_GsmPatchProgress.Minimum = 0;
							progressBar_GsmPatchProgress.Maximum = blockNumber;
							progressBar_GsmPatchProgress.Value = 0;
							progressBar_GsmPatchProgress.Update();

							// Send data in block oft 256 bytes
							while (blockNumber > 0)
							{
								m_Ct2ApplicationInfo.portSerialPort.Write(binaryData, bufferOffset, GSM_A7670E_FOTA_BLOCK_SIZE);
								bufferOffset += GSM_A7670E_FOTA_BLOCK_SIZE;
								blockNumber--;
								progressBar_GsmPatchProgress.Value++;
								progressBar_GsmPatchProgress.Update();
								// The 50 ms pause after each block spaces the writes. It runs on
								// the UI thread, so the window only repaints through the explicit
								// Update calls.
								System.Threading.Thread.Sleep(50);
							}

							// Handle trailing bytes if any
							int remaining = binaryData.Length % GSM_A7670E_FOTA_BLOCK_SIZE;
							if (remaining > 0)
							{
								m_Ct2ApplicationInfo.portSerialPort.Write(binaryData, (binaryData.Length - remaining), remaining);
								System.Threading.Thread.Sleep(50);
							}

							m_Ct2ApplicationInfo.portSerialPort.WriteLine("AT");
							m_Ct2ApplicationInfo.portSerialPort.WriteLine("AT+LFOTA?");
							// The modem must now report "+LFOTA: 1" before the update is
							// triggered; otherwise the error message in the else branch is shown.
							if (WaitForExpectedResponse("+LFOTA: 1", false))
							{
								// Trigger firmware upgrade and wait
								label_GsmPatchState.Text = "Updating GSM module...";
								label_GsmPatchState.Update();
								m_Ct2ApplicationInfo.portSerialPort.WriteLine("AT+CRESET");

								// Receive progress
								m_Ct2ApplicationInfo.portSerialPort.ReadTimeout = 60000;    // 60s
								bool exitRxLoop = false;
								// The name reads inverted: true means keep looping. It turns false
								// only on the exact success line, so the loop ends either on that
								// line or when a read fails or times out.
								bool exitFotaLoop = true;
								do
								{
									try
									{
										RxString = m_Ct2ApplicationInfo.portSerialPort.ReadLine();

										// Trim CR
										RxString = RxString.Trim(new char[] { '\n' });
									}
									catch
									{
										exitRxLoop = true;
									}

									// Trim CR
									RxString = (RxString ?? "").Trim(new char[] { '\r', '\n' });

									// Add in log window
									textBox_GsmPatchProgressLogging.AppendText("\r\n" + RxString);
									textBox_GsmPatchProgressLogging.Update();

									// Exact equality is used here, unlike the prefix match in
									// WaitForExpectedResponse, so the line must match to the
									// character after trimming.
									if (RxString == "+CFOTA: UPDATE SUCCESS.")
									{
										exitFotaLoop = false;
									}

								} while (!exitRxLoop && exitFotaLoop);

								// Now reset the GSM module
								label_GsmPatchState.Text = "Resetting CT2...";
								label_GsmPatchState.Update();

								// Wait until the update is done
								MessageBox.Show(Properties.Resources.GsmModuleFirmwarePatch_text3,
												 Properties.Resources.GsmModuleFirmwarePatch_text2,
												 System.Windows.Forms.MessageBoxButtons.OK,
												 System.Windows.Forms.MessageBoxIcon.Information);

								label_GsmPatchState.Text = "Finished update...";
								label_GsmPatchState.Update();

								// Trigger process
								processState = ProcessStates.DISCONNECT;
								// Setting the process state and a 10 ms interval makes the process
								// timer start the disconnect soon after enableTimers runs below.
								timer_Process.Interval = 10;    // 10ms update interval

								label_GsmPatchState.Text = "";
								label_GsmPatchState.Update();
							}
							else
							{
								MessageBox.Show(Properties.Resources.GsmModuleFirmwarePatch_text4,
												 Properties.Resources.GsmModuleFirmwarePatch_text2,
												 MessageBoxButtons.OK,
												 MessageBoxIcon.Error);
							}
						}
					}
				}
			}
			else
			{
				MessageBox.Show(Properties.Resources.GsmModuleFirmwarePatch_text5,
								 Properties.Resources.GsmModuleFirmwarePatch_text2,
								 MessageBoxButtons.OK,
								 MessageBoxIcon.Warning);
			}

			// reset variable(s)
			textBox_GsmPatchProgressLogging.Text = "";
			label_GsmPatchState.Visible = false;

			// Reset RX timeout
			m_Ct2ApplicationInfo.portSerialPort.ReadTimeout = RX_timeout_value;

			// Leave AT command mode
			m_Ct2ApplicationInfo.portSerialPort.WriteLine("++++++");

			enableTimers();

			return;
		}

		/// <summary>
		/// Reads lines until a read throws, usually from the ReadTimeout, or, when QuitOnMatch is
		/// true, until the first match. It returns true if any line began with ExpectedResponse.
		/// Non-empty lines are added to the patch log, and a match once found is kept for the rest
		/// of the call.
		/// </summary>
		private bool WaitForExpectedResponse(string ExpectedResponse, bool QuitOnMatch)
		{
			bool bResponseMatch = false;
			bool bRxTimeoutFlag = false;
			string RxString = null;

			do
			{
				try
				{
					// Read incoming data from serial line. May time out if not received in time.
					RxString = m_Ct2ApplicationInfo.portSerialPort.ReadLine();

					// Trim CR
					RxString = RxString.Trim(new char[] { '\n' }).Trim(new char[] { '\r' }).Trim(new char[] { '\n' });

					// Ignore empty lines. Simplifies later comparisons as well.
					if (RxString.Length > 0)
					{
						// Add in log window
						textBox_GsmPatchProgressLogging.AppendText("\r\n" + RxString);
						textBox_GsmPatchProgressLogging.Update();
					}
				}
				catch
				{
					// Any read exception, not only a timeout, ends the loop.
					bRxTimeoutFlag = true;
				}

				// If match has already been identified, keep it. Otherwise re-check until match.
				if (!bResponseMatch)
				{
					// A prefix test: an expected "OK" matches the line "OK" and any line that
					// begins with it. A null ExpectedResponse never matches, which turns the call
					// into a timed buffer drain.
					bResponseMatch = (ExpectedResponse != null && RxString != null && RxString.StartsWith(ExpectedResponse));
				}

				// Abort reception if
				// -  match has been identified and should not waited for additional data, but may still be in the serial port buffer
				// -  any buffer read timeout occured, or ExpectedResponse is NULL => do not wait for additional data
				if ((bResponseMatch && QuitOnMatch) || bRxTimeoutFlag == true)
				{
					// The timeout flag also serves as the loop's exit flag when a match should end
					// the read early.
					bRxTimeoutFlag = true;
				}
			}
			while (!bRxTimeoutFlag);

			return bResponseMatch;
		}

		private void textBox_Dashboard_GsmState_TextChanged(object sender, EventArgs e)
		{
		}

		private void checkBox_TabSettings_DetectTcpPorts_CheckStateChanged(object sender, EventArgs e)
		{
			// Toggle editing of subnet sweep options
			groupBox_TabSettings_DetectMode.Enabled = checkBox_TabSettings_DetectTcpPorts.Checked;
		}

		private void radioButton_TabSettings_Broadcast_CheckedChanged(object sender, EventArgs e)
		{
			// Toggle editing of explicit IP spec
			radioButton_TabSettings_Iprange.Checked = !radioButton_TabSettings_Broadcast.Checked;

			// Persist selection
			WriteGlobalSetting(Properties.Resources.ini_DetectMode, radioButton_TabSettings_Broadcast.Checked ? Properties.Resources.str_1 : Properties.Resources.str_0);
			return;
		}

		private void radioButton_TabSettings_Iprange_CheckedChanged(object sender, EventArgs e)
		{
			// Toggle editing of explicit IP spec
			numericUpDown_IPaaa.Enabled = radioButton_TabSettings_Iprange.Checked;
			numericUpDown_IPbbb.Enabled = radioButton_TabSettings_Iprange.Checked;
			numericUpDown_IPccc.Enabled = radioButton_TabSettings_Iprange.Checked;

			return;
		}

		/// <summary>
		/// All three IP fields share this handler, so a change to any one rewrites all three
		/// settings.
		/// </summary>
		private void numericUpDown_IPaaa_bbb_ccc_ValueChanged(object sender, EventArgs e)
		{
			// Persist the entered values
			WriteGlobalSetting(Properties.Resources.ini_IpAddress_aaa, numericUpDown_IPaaa.Value.ToString());
			WriteGlobalSetting(Properties.Resources.ini_IpAddress_bbb, numericUpDown_IPbbb.Value.ToString());
			WriteGlobalSetting(Properties.Resources.ini_IpAddress_ccc, numericUpDown_IPccc.Value.ToString());
		}

		private void button_ReleaseNoteCustomer_Click(object sender, EventArgs e)
		{
			// Shows the customer release notes from the resources with FlexibleMessageBox, in an
			// information dialog with an OK button.
			FlexibleMessageBox.Show(Properties.Resources.CT2_Release_notes_Customer, "Release notes", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion
		/******************************************************************************
		 * Main window actions END
		 *****************************************************************************/

		#region utilities

		/*****************************************************************************
		 * Utilities BEGIN
		 *****************************************************************************/

		private void disableTimers()
		{
			timer_Process.Enabled = false;
			timer_GsmInfo.Enabled = false;
			timer_VoIPInfo.Enabled = false;
		}

		private void enableTimers()
		{
			timer_Process.Enabled = true;
			timer_GsmInfo.Enabled = true;
			timer_VoIPInfo.Enabled = true;
		}
		/*****************************************************************************
		 * Utilities END
		 *****************************************************************************/

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not when the method is called
			// from finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	#endregion

}
