/*
 * Runs the Master Module panel's localisation and its automatic power-linearity calibration.
 * LoadLanguage fills captions from clsMainControl title names and from UIHelper parameter and bit
 * names read at MasterAddress. The Start button confirms with the user, starts one background
 * worker thread the first time, resets the shared calibration fields and sets bAutoRun.
 * PowerCalWorkThread steps through points of 10% to 100% current, writing correction values until
 * the measured power stays in band. It signals the end only through bPowerCalComplete,
 * bPowerCalSuccess and sPowerCalAlarmMsg, which tmrShowMsg_Tick reads on the UI thread to show a
 * single result message.
 */
using DevComponents.DotNetBar;
using Obvevia_DLL;
using CymeBex;
using System;
using System.Threading;
using System.Windows.Forms;
namespace GalmeBex
{
	public partial class CtrMasterModule : UserControl
	{
		/// <summary>
		/// Sets every caption on the panel for the current language. Fixed titles come from
		/// clsMainControl.GetTitleName. Parameter and alarm captions come from UIHelper lookups
		/// keyed by parameter number and MasterAddress, so they follow whatever names that lookup
		/// holds for the connected master. Call it again after a language change to refresh all
		/// labels.
		/// </summary>
		public void LoadLanguage()
		{
			label41.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Guide);
			tabItem3.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Power);
			tabItem2.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_OpticalMonitor);
			tabItem_Basic.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Basic);
			tabItem_Temp.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Temp);
			tabItem_Correction.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Correction);
			tabItem_SystemPara.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_System);
			label31.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_MonitorEnable);
			label32.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_State);
			// Alarm labels take their names from single bits of the two status words 0x70080 and
			// 0x70081. The third argument is the bit index within that word.
			lblAlarmRegistrationCodeExpired.Text = UIHelper.GetBitParaName(0x70080, MasterAddress, 20);
			label29.Text = UIHelper.GetBitParaName(0x70081, MasterAddress, 7);
			label34.Text = UIHelper.GetBitParaName(0x70080, MasterAddress, 4);
			lblAlarmLaserRegistrationCodeExpired.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_LaserRegistrationCodeExpired);
			label36.Text = UIHelper.GetBitParaName(0x70081, MasterAddress, 24);
			label35.Text = UIHelper.GetBitParaName(0x70080, MasterAddress, 5);
			lblAlarmRTCFailure.Text = UIHelper.GetBitParaName(0x70080, MasterAddress, 12);
			label33.Text = UIHelper.GetBitParaName(0x70080, MasterAddress, 0);
			label37.Text = UIHelper.GetBitParaName(0x70080, MasterAddress, 6);
			lblAlarmOpticalException.Text = UIHelper.GetBitParaName(0x70080, MasterAddress, 14);
			label28.Text = UIHelper.GetBitParaName(0x70080, MasterAddress, 8);
			label40.Text = UIHelper.GetBitParaName(0x70080, MasterAddress, 7);
			label145.Text = UIHelper.GetBitParaName(0x70081, MasterAddress, 1);
			label30.Text = UIHelper.GetBitParaName(0x70080, MasterAddress, 15);
			lblDewAlarm.Text = UIHelper.GetBitParaName(0x70080, MasterAddress, 23);
			// Labels for plain parameters take the parameter's own name. Some use small numbers
			// and some use 0x6xxxx or 0x4xxxx numbers, passed exactly as they stand.
			label7.Text = UIHelper.GetParaName(11, MasterAddress);
			label9.Text = UIHelper.GetParaName(4, MasterAddress);
			label6.Text = UIHelper.GetParaName(12, MasterAddress);
			lblTitleLaserPower.Text = UIHelper.GetParaName(0x40016, MasterAddress);
			label5.Text = UIHelper.GetParaName(1, MasterAddress);
			label14.Text = UIHelper.GetParaName(0x6001B, MasterAddress);
			label4.Text = UIHelper.GetParaName(0x60007, MasterAddress);
			label8.Text = UIHelper.GetParaName(0x60015, MasterAddress);
			label3.Text = UIHelper.GetParaName(0x6000D, MasterAddress);
			label10.Text = UIHelper.GetParaName(50, MasterAddress);
			label2.Text = UIHelper.GetParaName(0x6000E, MasterAddress);
			label11.Text = UIHelper.GetParaName(51, MasterAddress);
			// These switch labels are bits of MasterSwitchWord, not of a fixed number, so they
			// follow whichever word that field names.
			label21.Text = UIHelper.GetBitParaName(MasterSwitchWord, MasterAddress, 23);
			label24.Text = UIHelper.GetBitParaName(MasterSwitchWord, MasterAddress, 0);
			label25.Text = UIHelper.GetBitParaName(MasterSwitchWord, MasterAddress, 1);
			lblDewLimit.Text = UIHelper.GetParaName(0x60073, MasterAddress);
			lblAuto.Text = UIHelper.GetBitParaName(MasterSwitchWord, MasterAddress, 25);
			lblTempProtect.Text = UIHelper.GetBitParaName(MasterSwitchWord, MasterAddress, 24);
			btnStart.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Start);
			btnStop.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Stop);
			label23.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_MonitorEnable);
			label22.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_alarm);
			label18.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_CANEnable);
			label46.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_MonitorEnable);
			lblDCDC.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_alarm);
			label26.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_CANEnable);
			btnReadPower.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
			btnSetPower.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
			label39.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor1);
			label42.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor2);
			label44.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor3);
			label48.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor4);
			label51.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor5);
			label58.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DetectEnable);
			label38.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LowValue);
			label15.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_HighValue);
			label67.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_CurrentTemp);
			btnReadTempPara.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
			btnSetTempPara.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
			label57.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_CurrentV);
			label68.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_State);
			label56.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_MonitorEnable);
			label47.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight2);
			label49.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight3);
			label43.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight1);
			label52.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight4);
			label102.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_CurrentV);
			label101.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_State);
			label100.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_MonitorEnable);
			label123.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_HighReflect1);
			label99.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DurationTime);
			label103.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_alarm);
			label54.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_alarm);
			label13.Text = UIHelper.GetParaName(24, MasterAddress);
			label19.Text = UIHelper.GetParaName(25, MasterAddress);
			label27.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Referencevoltage);
			btnReadLight.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
			btnSetLight.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
			label180.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerCorrectionCurrentPA);
			btnReadCorrectionPara.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
			btnSetCorrectionPara.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
			lblTitlePowerDisplayVoltageCorrection.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerDisplayVoltageCorrection);
			lblTitlePowerDisplayPowerCorrection.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerDisplayPowerCorrection);
			btnReadTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
			btnSetLaserUseTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
			groupBoxSN.Text = clsMainControl.GetTitleName(TITLE_NAME.About_Title_LaserSN);
			label1.Text = clsMainControl.GetTitleName(TITLE_NAME.About_Title_SN);
			btnReadSN.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
			btnSetSN.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
			btnReadIP.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
			btnSetIP.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
			btnReadMask.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
			btnSetMask.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
			gbSavePara.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Parameterconfiguration);
			btnLoadFromFile.Text = clsMainControl.GetTitleName(TITLE_NAME.About_Title_LoadFromFile);
			btnSaveToFile.Text = clsMainControl.GetTitleName(TITLE_NAME.About_Title_SaveToFile);
			btnSetAllPara.Text = clsMainControl.GetTitleName(TITLE_NAME.About_Title_SetAllPara);
			lblTitlePowerMeterValue.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerMeterValue);
			btnReadParam.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
			btnSetParam.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
			gbWifiPara.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_WifiPara);
			gbChangePass.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ChangePass);
			lblTitlePass.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Pass);
			lblTitlePassAgain.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PassAgain);
			btnSetPassword.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
			gbLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LaserModel);
			lblTitleLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LaserModel);
			btnReadLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
			btnSetLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
			gbExfactoryMode.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ExfactoryMode);
			btnSetUserMode.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_SetExfactoryMode);
			lblTitleDate.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Date);
			gbLaserUseTimeUnchange.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LaserUseTime);
			lblTitlePowerOnTime1.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerOnTime);
			lblTitleLaserOnTime1.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LaserOnTime);
			gbSetLaserTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_SetLaserDate);
			lblTitleLaserDate.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Date);
			btnReadComputerTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ReadLocalDate);
			btnSetLaserTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_SetLaserDate);
			gbLaserUseTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_SetLaserUseTime);
			lblTitlePowerOnTime2.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerOnTime);
			lblTitleLaserOnTime2.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LaserOnTime);
			btnResetLaserUseTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ResetLaserUseTime);
			btnClearFiberBrokeAlarm.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ClearFiberBrokeAlarm);
			// Overwrites the first three combo-box items in place, so cmbPowerType must already
			// hold at least three items or this indexer throws.
			cmbPowerType.Items[0] = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerStyle1);
			cmbPowerType.Items[1] = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerStyle2);
			cmbPowerType.Items[2] = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerStyle3);
		}
		private void cmbPowerType_DropDown(object sender, EventArgs e)
		{
		}
		private void btnStart_Click(object sender, EventArgs e)
		{
			// Only Yes starts the calibration; No or closing the dialog leaves the laser off.
			using (FormPowerCalAlarm formPowerCalAlarm = new FormPowerCalAlarm("校准自动校准不支持MOPA结构，校准过程中会使用10%-100%功率持续出光30-90秒，是否开始校准？"))
			{
				if (formPowerCalAlarm.ShowDialog() != DialogResult.Yes)
				{
					return;
				}
			}
			// The worker is created only once and its loop never exits. Later starts just reset
			// the shared fields below. As a background thread it does not keep the process alive
			// on exit.
			if (powerCalThread == null)
			{
				powerCalThread = new Thread(new ThreadStart(PowerCalWorkThread));
				powerCalThread.IsBackground = true;
				powerCalThread.Start();
			}
			// When bEnablePowerCal is false the worker is still started but bAutoRun stays false,
			// so it only idles. bAutoRun is set last, after index, correction, step, steady count
			// and result fields are cleared, so the worker begins at step 0 and index 0.
			if (clsMainControl.bEnablePowerCal)
			{
				iCalPowerIndex = 0;
				dPowerCorrectionCurrentPAValue = 0.0;
				iStepPowerCal = 0;
				iPowerSteadyCount = 0;
				bPowerCalComplete = false;
				bPowerCalSuccess = false;
				sPowerCalAlarmMsg = "";
				bAutoRun = true;
			}
		}
		/// <summary>
		/// Stops a run from the UI thread. Setting bPowerCalComplete with success false makes the
		/// timer show the manual-stop text as a failure message.
		/// </summary>
		private void btnStop_Click(object sender, EventArgs e)
		{
			bAutoRun = false;
			bPowerCalComplete = true;
			bPowerCalSuccess = false;
			sPowerCalAlarmMsg = "已手动结束校准";
			clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.MSG_NOT_REC;
			clsMainControl.ShortMsgType = SHORT_MSG_TYPE.CHECK_ID;
			// Sends the same CHECK_ID short message that the completion and write-failure paths
			// send, and then checks its result through UIHelper.CheckShortMsgResult(0).
			UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.CHECK_ID));
			UIHelper.CheckShortMsgResult(0);
			// Step, index and correction are cleared after bAutoRun is false, so the next Start
			// begins from step 0 even if the worker was mid-step.
			iStepPowerCal = 0;
			iCalPowerIndex = 0;
			dPowerCorrectionCurrentPAValue = 0.0;
		}
		/// <summary>
		/// State machine polled every 5 ms while bAutoRun is true. Steps: 0 ready check, 1
		/// zero-current output parameters, 2 light on, 3 measure and adjust, 4 steadiness check, 5
		/// next power point. Every abort path resets the index, correction and step to 0 and sets
		/// bPowerCalComplete for the UI timer.
		/// </summary>
		public void PowerCalWorkThread()
		{
			// Runs for the life of the process. When bAutoRun is false it only sleeps 5 ms per
			// pass. Each pass runs at most one step of the switch.
			while (true)
			{
				if (bAutoRun)
				{
					switch (iStepPowerCal)
					{
					case 0:
						// Tests bit 19 of status word 0x70081. The log line below treats a set bit
						// as the laser being ready and in On mode. This abort path ends the run
						// without sending CHECK_ID, unlike the later ones.
						if (!UIHelper.GetBitState(0x70081, MasterAddress, 19, false, true))
						{
							LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>校准失败，激光器未准备就绪");
							bAutoRun = false;
							iCalPowerIndex = 0;
							dPowerCorrectionCurrentPAValue = 0.0;
							iStepPowerCal = 0;
							bPowerCalComplete = true;
							bPowerCalSuccess = false;
							sPowerCalAlarmMsg = "激光器未准备就绪";
							break;
						}
						LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>激光器已经Ready并且为On模式，执行下一步");
						iStepPowerCal++;
						break;
					case 1:
						// Sets current 0, rate 1000 and duty cycle 100 in the shared send buffer
						// before building the SET_PARA message. At 1000 Hz one period is 1 ms, and
						// at 100% duty the pulse fills it, which matches the 1 ms width in the
						// log.
						clsMainControl.SendShortMsgPara.fCurrent = 0f;
						clsMainControl.SendShortMsgPara.iRate = 1000;
						clsMainControl.SendShortMsgPara.fDutyCycle = 100f;
						// Each short-message send in this file first marks the result as not
						// received and records the message type, then builds and sends the bytes.
						clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.MSG_NOT_REC;
						clsMainControl.ShortMsgType = SHORT_MSG_TYPE.SET_PARA;
						UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.SET_PARA));
						LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>设置出光参数，出光功率=0%，出光频率=1000Hz，出光脉宽=1ms，执行下一步");
						Thread.Sleep(100);
						iStepPowerCal++;
						break;
					case 2:
						clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.MSG_NOT_REC;
						clsMainControl.ShortMsgType = SHORT_MSG_TYPE.LIGHT_ON;
						UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.LIGHT_ON));
						LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>打开激光，执行下一步");
						// Waits 1 s after light-on before step 3 takes its first reading.
						Thread.Sleep(1000);
						iStepPowerCal++;
						break;
					case 3:
						// Index 0 is a setup pass. It writes 0.0 to parameter 256 and takes no
						// power reading at 0%.
						if (iCalPowerIndex == 0)
						{
							// bSetParaCondition is raised before SetValuePara and tested after it.
							// If it comes back false, no write is sent, no failure is raised, and
							// the step still moves on.
							clsMainControl.bSetParaCondition = true;
							clsMainControl.ManualSetParaList.Clear();
							UIHelper.SetValuePara(0.0, MasterAddress, 256);
							if (clsMainControl.bSetParaCondition)
							{
								clsMainControl.InitSetParaDetailList();
								// Preset to true, so only a result that clears it counts as
								// failure. Twelve polls of 100 ms allow about 1.2 s. Running out
								// of polls without a result counts as failure too.
								clsMainControl.bSetParaResultSuccess = true;
								clsMainControl.setParaResultList.Clear();
								clsMainControl.InitSetParaResultList();
								clsMainControl.InitSetParaList();
								clsMainControl.SetPara();
								int i = 0;
								// The loop breaks only when a result has arrived and success is
								// still set. If a result arrives with success cleared, it keeps
								// polling until i reaches 12.
								while (i < 12)
								{
									if (clsMainControl.CheckSetParaResult())
									{
										if (clsMainControl.bSetParaResultSuccess)
										{
											LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>写入功率修正值成功");
											break;
										}
									}
									Thread.Sleep(100);
									i++;
								}
								// Catches both a reported failure and a timeout. The break here
								// leaves the switch with the step already reset to 0 and bAutoRun
								// false.
								if (!clsMainControl.bSetParaResultSuccess || i == 12)
								{
									LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>写入功率修正值失败");
									bAutoRun = false;
									iCalPowerIndex = 0;
									dPowerCorrectionCurrentPAValue = 0.0;
									iStepPowerCal = 0;
									bPowerCalComplete = true;
									bPowerCalSuccess = false;
									sPowerCalAlarmMsg = "写入功率修正值失败";
									clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.MSG_NOT_REC;
									clsMainControl.ShortMsgType = SHORT_MSG_TYPE.CHECK_ID;
									UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.CHECK_ID));
									break;
								}
							}
							// Goes straight to step 5, which moves the index to 1 and sets 10%
							// current. The first measured point is therefore 10%.
							iStepPowerCal = 5;
							break;
						}
						float currentPercent = 0f;
						float realPower = 0f;
						// Reads the correction parameter for this point from currentParaArray, and
						// the measured power from parameter 0x60017, both as text.
						string currentPercentText = UIHelper.GetParaValue(currentParaArray[iCalPowerIndex], MasterAddress);
						string realPowerText = UIHelper.GetParaValue(0x60017, MasterAddress);
						// A power reading that does not parse ("-" when it was not read) is not
						// taken as 0: the step stays 3 and reads it again.
						float.TryParse(currentPercentText, out currentPercent);
						if (!float.TryParse(realPowerText, out realPower))
						{
							break;
						}
						// Target power is iMaxPower times index over 10. For example, with
						// iMaxPower 1000 and index 3 the target is 300, so a reading of 290 gives
						// a deviation of -10.
						float powerDeviation = realPower - clsMainControl.iMaxPower * iCalPowerIndex / 10f;
						LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>当前功率点电流百分数=" + currentPercentText + "设定功率=" + (clsMainControl.iMaxPower * iCalPowerIndex / 10f).ToString("f0") + "实时功率=" + realPowerText + "功率偏差=" + powerDeviation.ToString("f0"));
						// The accepted band is asymmetric: from -0.5% to +1.5% of iMaxPower. With
						// iMaxPower 1000 that is -5 to +15. A deviation of -10 falls below it and
						// raises the correction, while +10 falls inside it.
						if (powerDeviation < -1 * clsMainControl.iMaxPower * 0.005f)
						{
							iPowerSteadyCount = 0;
							// The correction changes by exactly 1.0 per reading. It starts from
							// setPowerParaArray for this point, set in step 5, not from the value
							// just read. A point far from target can take many rounds.
							float raisedCorrection = (float)(dPowerCorrectionCurrentPAValue + 1.0);
							LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>设定当前修正系数=" + raisedCorrection.ToString());
							clsMainControl.bSetParaCondition = true;
							clsMainControl.ManualSetParaList.Clear();
							UIHelper.SetValuePara(raisedCorrection, MasterAddress, currentParaArray[iCalPowerIndex]);
							// The new value is kept in dPowerCorrectionCurrentPAValue before the
							// write is confirmed. Any out-of-band reading also resets the steady
							// count, so the point must settle again.
							dPowerCorrectionCurrentPAValue = raisedCorrection;
							if (clsMainControl.bSetParaCondition)
							{
								clsMainControl.InitSetParaDetailList();
								clsMainControl.bSetParaResultSuccess = true;
								clsMainControl.setParaResultList.Clear();
								clsMainControl.InitSetParaResultList();
								clsMainControl.InitSetParaList();
								clsMainControl.SetPara();
								int j = 0;
								// This is the same 12-poll, about 1.2 s wait as the index-0 write.
								// Here the arrival and success tests are combined in one
								// condition.
								while (j < 12)
								{
									if (clsMainControl.CheckSetParaResult() && clsMainControl.bSetParaResultSuccess)
									{
										LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>写入功率修正值成功");
										break;
									}
									Thread.Sleep(100);
									j++;
								}
								if (!clsMainControl.bSetParaResultSuccess || j == 12)
								{
									LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>写入功率修正值失败");
									bAutoRun = false;
									iCalPowerIndex = 0;
									dPowerCorrectionCurrentPAValue = 0.0;
									iStepPowerCal = 0;
									bPowerCalComplete = true;
									bPowerCalSuccess = false;
									sPowerCalAlarmMsg = "写入功率修正值失败";
									clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.MSG_NOT_REC;
									clsMainControl.ShortMsgType = SHORT_MSG_TYPE.CHECK_ID;
									UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.CHECK_ID));
									break;
								}
							}
						}
						else if (powerDeviation > clsMainControl.iMaxPower * 0.015f)
						{
							iPowerSteadyCount = 0;
							float loweredCorrection = (float)(dPowerCorrectionCurrentPAValue - 1.0);
							LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>设定当前修正系数=" + loweredCorrection.ToString());
							clsMainControl.bSetParaCondition = true;
							clsMainControl.ManualSetParaList.Clear();
							UIHelper.SetValuePara(loweredCorrection, MasterAddress, currentParaArray[iCalPowerIndex]);
							dPowerCorrectionCurrentPAValue = loweredCorrection;
							if (clsMainControl.bSetParaCondition)
							{
								clsMainControl.InitSetParaDetailList();
								clsMainControl.bSetParaResultSuccess = true;
								clsMainControl.setParaResultList.Clear();
								clsMainControl.InitSetParaResultList();
								clsMainControl.InitSetParaList();
								clsMainControl.SetPara();
								int k = 0;
								while (k < 12)
								{
									if (clsMainControl.CheckSetParaResult() && clsMainControl.bSetParaResultSuccess)
									{
										LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>写入功率修正值成功");
										break;
									}
									Thread.Sleep(100);
									k++;
								}
								if (!clsMainControl.bSetParaResultSuccess || k == 12)
								{
									LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>写入功率修正值失败");
									bAutoRun = false;
									iCalPowerIndex = 0;
									dPowerCorrectionCurrentPAValue = 0.0;
									iStepPowerCal = 0;
									bPowerCalComplete = true;
									bPowerCalSuccess = false;
									sPowerCalAlarmMsg = "写入功率修正值失败";
									clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.MSG_NOT_REC;
									clsMainControl.ShortMsgType = SHORT_MSG_TYPE.CHECK_ID;
									UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.CHECK_ID));
									break;
								}
							}
						}
						else
						{
							// An in-band reading only counts and writes nothing. Only a run of
							// these lets step 4 move on.
							iPowerSteadyCount++;
							LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>当前功率偏差不大于激光器功率的0.3%，不执行修正，当前检测值稳定计数器：" + iPowerSteadyCount.ToString());
						}
						// Every reading that did not abort goes to step 4. A write failure breaks
						// out above with the step already at 0.
						iStepPowerCal++;
						break;
					case 4:
						// More than 10 means 11 in-band readings with none out of band in between,
						// since any correction resets the count. Each round sleeps 300 ms, so a
						// point that is already in band takes at least about 3.3 s.
						if (iPowerSteadyCount > 10)
						{
							LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>当前功率点修正完成，执行下一步");
							iStepPowerCal++;
						}
						else
						{
							LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>等待100ms后，继续执行下一次修正");
							Thread.Sleep(300);
							iStepPowerCal = 3;
						}
						break;
					case 5:
						// Index 10 means the 100% point has just been settled. Success is set and
						// CHECK_ID is sent, the same message the stop and failure paths use.
						if (iCalPowerIndex >= 10)
						{
							LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>功率线性修正执行完成，关闭激光");
							bAutoRun = false;
							iCalPowerIndex = 0;
							dPowerCorrectionCurrentPAValue = 0.0;
							iStepPowerCal = 0;
							bPowerCalComplete = true;
							bPowerCalSuccess = true;
							sPowerCalAlarmMsg = "";
							clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.MSG_NOT_REC;
							clsMainControl.ShortMsgType = SHORT_MSG_TYPE.CHECK_ID;
							UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.CHECK_ID));
							break;
						}
						// Each point counts its own in-band readings.
						iPowerSteadyCount = 0;
						// Indices 1 through 10 are used both here and as currentParaArray indices
						// in step 3, so both arrays need at least 11 entries.
						iCalPowerIndex++;
						dPowerCorrectionCurrentPAValue = setPowerParaArray[iCalPowerIndex];
						// Output current percent is index times 10. For example, index 4 sends 40
						// at 1000 Hz and 100% duty, then step 3 measures against a target of 40%
						// of iMaxPower.
						clsMainControl.SendShortMsgPara.fCurrent = iCalPowerIndex * 10;
						clsMainControl.SendShortMsgPara.iRate = 1000;
						clsMainControl.SendShortMsgPara.fDutyCycle = 100f;
						clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.MSG_NOT_REC;
						clsMainControl.ShortMsgType = SHORT_MSG_TYPE.SET_PARA;
						UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.SET_PARA));
						LogHelper.WriteDataLog("功率线性校准步骤" + iStepPowerCal.ToString() + ">>设置出光参数，出光功率=" + (iCalPowerIndex * 10).ToString() + "%，出光频率=1000Hz，出光脉宽=1ms，执行第3步(调整出光电流百分比)");
						Thread.Sleep(100);
						// Returns to step 3 without light-on again, since the output stays on
						// between points. Step 3 reads after a 100 ms wait rather than the 1 s
						// used at start.
						iStepPowerCal = 3;
						break;
					}
				}
				Thread.Sleep(5);
			}
		}
		private void tmrShowMsg_Tick(object sender, EventArgs e)
		{
			// The flag is cleared before MessageBox.Show. The modal box pumps messages and this
			// timer keeps ticking while it is open, so a flag cleared after the box would produce
			// repeated boxes for one result.
			if (bPowerCalComplete)
			{
				bPowerCalComplete = false;
				if (bPowerCalSuccess)
				{
					MessageBox.Show("校准已完成");
					return;
				}
				MessageBox.Show("校准失败，错误信息：" + sPowerCalAlarmMsg);
			}
		}
		protected override void Dispose(bool disposing)
		{
			// Standard designer pattern: designer components are freed only on an explicit
			// dispose, not from a finalizer. The calibration thread is not stopped here.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
