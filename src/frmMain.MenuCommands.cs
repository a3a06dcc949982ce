/*
 * Turns the main form's menu clicks into printer commands or dialogs. Most handlers take one
 * command string from PrinterConfiguration and pass it to ProcessSendCommandToPrinterAsync.
 * Several first read tbPort's text: when it holds 9200, they send the JSON form of the same query
 * instead of the plain one. The remaining handlers call a Display... method that opens a dialog
 * and send nothing themselves. The try/catch around each send only sees exceptions raised before
 * that call returns; it resets the form's Cursor and shows the message in an "Error" box.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Zebra.Sdk.Comm;
namespace ConnectorConfig
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Queries the conn2 location. The JSON form is chosen only when the port box holds exactly
		/// "9200"; any other text, empty included, gets the plain form.
		/// </summary>
		private void conn2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// This is an exact match, unlike the Contains tests in later handlers. Text such
				// as "19200" or " 9200" fails here and falls to the plain command, while the same
				// text would pick JSON in those handlers.
				if (tbPort.Text.Equals("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetConn2LocationJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetConn2Location);
				}
			}
			catch (Exception ex)
			{
				// Sets the cursor back before the message box opens, so the error appears with the
				// normal pointer. The finally block below assigns the same value again on this
				// path.
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
			finally
			{
				// Runs on success and on failure, so the cursor ends at default whichever branch
				// ran and whether or not the send threw.
				Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Clears the conn1 location. On the JSON path the clear and a printer reset travel
		/// together in one string. The plain path sends only the clear, with no reset appended.
		/// </summary>
		private void removeConn1StringToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Filled only on the JSON branch. The plain branch hands its constant straight to the
			// send method.
			string command = string.Empty;
			try
			{
				if (tbPort.Text.Equals("9200"))
				{
					// The clear text comes first and the reset text follows it, so a single send
					// call carries both, in that order.
					command = PrinterConfiguration.ClearConn1LocationJson + PrinterConfiguration.ResetPrinterJson;
					ProcessSendCommandToPrinterAsync(command);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.ClearConn1Location);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Same pattern as the conn1 removal, for conn2. The JSON form again appends the reset to
		/// the clear, and the plain form sends the clear alone.
		/// </summary>
		private void removeConn2StringToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string command = string.Empty;
			try
			{
				if (tbPort.Text.Equals("9200"))
				{
					// The order is clear first, then reset, concatenated into one command so a
					// single call sends both.
					command = PrinterConfiguration.ClearConn2LocationJson + PrinterConfiguration.ResetPrinterJson;
					ProcessSendCommandToPrinterAsync(command);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.ClearConn2Location);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Reads back the print mode. There is no port test, so the same command goes out whatever
		/// tbPort holds. This is the way to check the effect of the two mode setters below.
		/// </summary>
		private void currentModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetCurrentPrintMode);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Sets thermal transfer mode. The direct thermal handler below sends the opposing setting,
		/// and the current mode item reads whichever was last applied.
		/// </summary>
		private void thermalTransferToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetPrintModeToThermalTransfer);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Sets direct thermal mode. It has the same shape as the thermal transfer handler: one
		/// constant with no port test.
		/// </summary>
		private void directThermalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetPrintModeToDirectThermal);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Opens the printer configuration dialog. There is no try/catch here, so anything the
		/// dialog method throws is not handled in this handler.
		/// </summary>
		private void configurePrinterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplayPrinterConfigurationDialog();
		}
		/// <summary>
		/// Opens the proxy server setup dialog. Any command it sends is issued from that dialog,
		/// not from this handler.
		/// </summary>
		private void proxyServerConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplayProxyServerSetupDialog();
		}
		/// <summary>
		/// Opens the ping dialog. No printer command is sent from here.
		/// </summary>
		private void performPingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplayPingDialog();
		}
		/// <summary>
		/// From here on, the send handlers have no finally block. The cursor is reset only in
		/// catch, so after a send that doesn't throw, the cursor stays as the send method left it.
		/// </summary>
		private void enableWpaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.EnableWpaLogging);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Turns WPA logging off. It is the counterpart of the enable item above; the log itself is
		/// fetched by the next handler.
		/// </summary>
		private void disableWpaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.DisableWpaLogging);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Asks the printer for the WPA log file. Whatever comes back is handled inside the send
		/// method, not here.
		/// </summary>
		private void retrieveWpaFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.RetrieveWpaLogFile);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Turns APL logging on. It pairs with the disable handler below and has no port-dependent
		/// variant.
		/// </summary>
		private void enableAplLoggingMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.EnableAplLogging);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Turns APL logging off, sending one fixed command with no JSON alternative.
		/// </summary>
		private void disableAplLoggingMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.DisableAplLogging);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Retrieves the APL VD-in dump file. It is paired with the VD-out handler below, and the
		/// two differ only in the constant sent.
		/// </summary>
		private void vDINDMPToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.RetrieveAplVdInDumpFile);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Retrieves the APL VD-out dump file.
		/// </summary>
		private void vDOUTDMPToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.RetrieveAplVdOutDumpFile);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the current roam mode. This and the next four handlers cover roam mode, trigger,
		/// log retrieval and log on/off.
		/// </summary>
		private void currentRoamModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetRoamMode);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the roam trigger setting, with the same command on every port.
		/// </summary>
		private void getRoamTriggerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetRoamTrigger);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Fetches the roam log file. The enable and disable handlers below control whether roam
		/// logging is on.
		/// </summary>
		private void getRoamLogFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.RetrieveRoamLogFile);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Turns roam logging on.
		/// </summary>
		private void enableRoamToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.EnableRoamLogging);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Turns roam logging off.
		/// </summary>
		private void disableRoamToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.DisableRoamLogging);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the SNMP community name. Setting it goes through the dialog opened by the next
		/// handler instead of a fixed command.
		/// </summary>
		private void getNameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetSnmpCommunityName);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Opens the SNMP name dialog. The new value has to be entered by the user there, so no
		/// constant exists for this action.
		/// </summary>
		private void setNameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplaySetSnmpkDialog();
		}
		/// <summary>
		/// Reads the optional check-back state, choosing the JSON or plain form by the port text.
		/// </summary>
		private void getOptionalCallBackStateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// This is a Contains test, so any text holding 9200 selects JSON. For example
				// "19200" or "9200 " both match here, though they would fail the exact test in the
				// conn handlers above.
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetOptionalCheckBackZebraComStateJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetOptionalCheckBackZebraComState);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Turns the optional check-back off, with the same Contains-based choice between JSON and
		/// plain forms.
		/// </summary>
		private void setOptionalCallBackStateToOffToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetOptionalCheckBackZebraComOffJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetOptionalCheckBackZebraComOff);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Turns the optional check-back on. It mirrors the off handler, and the state handler
		/// above reads the result.
		/// </summary>
		private void setOptionalCallBackStateToOnToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetOptionalCheckBackZebraComOnJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetOptionalCheckBackZebraComOn);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Sends the WLAN settings query. The WLAN settings item further down sends this same
		/// constant, so both menu entries produce identical output.
		/// </summary>
		private void getSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetWlanSettings);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Returns the WLAN configuration to factory defaults with a single command and no
		/// confirmation prompt in this handler.
		/// </summary>
		private void restoreFactoryDefaultsToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetWlanToFactoryDefault);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Sends the command that deletes certificate files. There is no prompt here, so one click
		/// sends it.
		/// </summary>
		private void deleteCertificateFIlesnrdToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.DeleteCertificateFiles);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Opens the JSON file form. No command goes to the printer from this handler.
		/// </summary>
		private void openJsonFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplayJsonFileForm();
		}
		/// <summary>
		/// Reads the default JSON port. Unlike the handlers that branch on tbPort, this query is
		/// sent in one form regardless of the current port.
		/// </summary>
		private void defaultJsonPortToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetJsonPort);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the JSON port for the wired interface. It pairs with the wireless query below.
		/// </summary>
		private void wiredEthernetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetWiredJsonPort);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the JSON port for the wireless interface.
		/// </summary>
		private void wirelessEthernetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetWirelessJsonPort);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads whether FTP is enabled. The two handlers below set it off and on.
		/// </summary>
		private void currentStateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetFtpState);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Sets FTP off.
		/// </summary>
		private void SetFtpOffToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetEnableFtpOff);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Sets FTP on.
		/// </summary>
		private void SetFtpOnToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetEnableFtpOn);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the SNMP state. Items 4 to 6 form the SNMP get, disable and enable set, in that
		/// order.
		/// </summary>
		private void toolStripMenuItem4_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetSnmpState);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Disables SNMP.
		/// </summary>
		private void toolStripMenuItem5_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.DisableSnmp);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Enables SNMP.
		/// </summary>
		private void toolStripMenuItem6_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.EnableSnmp);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the Telnet state. Items 7 to 9 follow the same get, disable and enable order as
		/// the SNMP items.
		/// </summary>
		private void toolStripMenuItem7_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetTelnetState);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Disables Telnet.
		/// </summary>
		private void toolStripMenuItem8_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.DisableTelnet);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Enables Telnet.
		/// </summary>
		private void toolStripMenuItem9_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.EnableTelnet);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Sets the power enable setting off. The on setter and the state query follow, each with
		/// one fixed command.
		/// </summary>
		private void powerSleepOffToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetPowerEnableOff);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Sets the power enable setting on.
		/// </summary>
		private void powerSleepOnToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetPowerEnableOn);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the current power enable state, so the effect of the two setters above can be
		/// checked.
		/// </summary>
		private void powerCurrentStateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPowerEnableState);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Disables power sleep in the cradle. This starts a second set covering disable, enable
		/// and current state, separate from the power enable items above.
		/// </summary>
		private void powerSleepDisableToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.DisablePowerSleepCradle);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Enables power sleep in the cradle.
		/// </summary>
		private void powerStateEnableToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.EnablePowerSleepCradle);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the cradle power sleep setting.
		/// </summary>
		private void powerSleepCradleCurrentStateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPowerSleepCradleSetting);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Opens the real-time clock dialog to read or set the printer's date and time.
		/// </summary>
		private void printerDateTimeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplayRealTimeClockDialog();
		}
		/// <summary>
		/// Opens the free-form set/get/do dialog, where the user types the command instead of
		/// picking a constant.
		/// </summary>
		private void sendSGDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplaySetGetDoCommandDialog();
		}
		/// <summary>
		/// Opens the password dialog. The value is entered there, so this handler sends nothing.
		/// </summary>
		private void setPasswordToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplaySetPasswordDialog();
		}
		/// <summary>
		/// Sends the bulk CV command. It is one of three bulk dumps, with config and values below.
		/// </summary>
		private void sendAllCVCommandToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SendAllCvCommand);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Sends the bulk config command, the second of the three bulk dumps.
		/// </summary>
		private void sendAllConfigCommandToPrinterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SendAllConfigCommand);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Sends the bulk values command, the third bulk dump.
		/// </summary>
		private void sendAllValuesCommandToPrinterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SendAllValuesCommand);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the printer model, sending the JSON form when the port text contains 9200.
		/// </summary>
		private void getPrinterModelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterModelJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterModel);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the host identification. It always uses the same command, with no JSON branch.
		/// </summary>
		private void hostIdentificationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetHostIdentificationGetVar);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the firmware version, choosing the JSON or plain form with the Contains test.
		/// </summary>
		private void firmwareVersionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterFirmwareVersionJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterFirmwareVersion);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the Link-OS version. There is no port-dependent variant.
		/// </summary>
		private void linkOSVersionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterLinkOsVersion);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the friendly name, in JSON when the port text contains 9200 and plain otherwise.
		/// </summary>
		private void getFriendlyNameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterFriendlyNameJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterFriendlyName);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		private void setFriendlyNameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Not Implemented", "Error");
		}
		/// <summary>
		/// Reads the MAC address. The JSON and plain forms are chosen the same way as for the model
		/// and name queries.
		/// </summary>
		private void getMacAdddressToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetMacAddressJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetMacAddress);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the printer's unique ID, the value this menu item shows as the serial number.
		/// </summary>
		private void getSerialNumberToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterUniqueIDJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterUniqueID);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the vendor ID with a single fixed command.
		/// </summary>
		private void vendorIDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterVendorID);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the host mode with a single fixed command.
		/// </summary>
		private void hostModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetHostMode);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Lists the printer's file directory. Viewing a file's contents or filtering by type goes
		/// through the two dialog handlers below.
		/// </summary>
		private void getPrinterFileDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterFileDirectory);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		private void displayFileContentsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the file prompt dialog with true. The list-by-type item below opens the same
			// dialog with false, and that flag is the only difference between the two items.
			DisplayFilePromptDialog(true);
		}
		private void listPrinterFilesByTypeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the same file prompt dialog with false, in contrast to the display-contents
			// item above.
			DisplayFilePromptDialog(false);
		}
		/// <summary>
		/// Reads the country code, choosing the JSON or plain form by whether the port text
		/// contains 9200.
		/// </summary>
		private void getCountryCodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterCountryCodeJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterCountryCode);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the RFID country code. It has the same JSON or plain branching as the country code
		/// query.
		/// </summary>
		private void getRfidCountryCodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterRfidCountryCodeJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterRfidCountryCode);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Opens the country code dialog. The value to set is chosen there, so no constant is sent
		/// from here.
		/// </summary>
		private void setCountryCodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplayCountryCodeConfigurationDialog();
		}
		/// <summary>
		/// Opens the RFID country code dialog, the setter paired with the RFID query above.
		/// </summary>
		private void setRFIDCountryCodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplayRfidCountryCodeConfigurationDialog();
		}
		/// <summary>
		/// Sends the same WLAN settings constant as the Get Settings item above, so the two menu
		/// items behave identically.
		/// </summary>
		private void wlanSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetWlanSettings);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the region code, with JSON or plain form chosen by the port text.
		/// </summary>
		private void getRegionCodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterRegionCodeJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterRegionCode);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Opens the region code dialog, the setter paired with the region query above.
		/// </summary>
		private void setRegionCodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplayRegionCodeConfigurationDialog();
		}
		/// <summary>
		/// Reads the RFID region code, using the same Contains-based branch as the other code
		/// queries.
		/// </summary>
		private void getRFIDCodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterRfidRegionCodeJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterRfidRegionCode);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the Bluetooth address, in JSON form when the port text contains 9200.
		/// </summary>
		private void getBlueToothAddressToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetBlueToothAddressJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetBlueToothAddress);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the Bluetooth configuration, which this menu item uses to show whether Bluetooth
		/// is installed.
		/// </summary>
		private void isBlueToothInstalledToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetBlueToothConfigurationJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetBlueToothConfiguration);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Reads the Bluetooth LE configuration. It mirrors the Bluetooth configuration handler
		/// above, with the same port-based branch.
		/// </summary>
		private void isBlueToothLESupportedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (tbPort.Text.Contains("9200"))
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetBlueToothLEConfigurationJson);
				}
				else
				{
					ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetBlueToothLEConfiguration);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Sets manual calibration mode with one fixed command and no port test.
		/// </summary>
		private void setManualCalibrationModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetManualCalibrationMode);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
		/// <summary>
		/// Sets input capture to print with one fixed command. Errors that reach this handler are
		/// shown in the same "Error" box as the others.
		/// </summary>
		private void InputCapture_PrintToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetInputCaptureToPrint);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Error");
			}
		}
	}
}
