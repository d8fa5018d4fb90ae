/*
 * Works out the registration status of a program from an ordered list of program codes and drives
 * the registration dialogs. A status query first turns any site-license dongle registrations into
 * stored computer passwords. It then walks the codes in order and ranks the best status found,
 * taking each code's latest expiration from attached dongles and from this computer's stored
 * password. Shared state includes a dongle cache with a stopwatch, a lazily computed computer
 * serial base, a table of recent remote checks, and a flag that blocks the during-run dialog from
 * being re-entered. Clock-rollback detection through UsedDays can downgrade limited registrations
 * and stops run logging.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Web;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Drawing;
namespace GALRARIX.Registration
{
	internal partial class RegMain
	{
		/// <summary>
		/// Raised with true just before the during-run dialog and its notices appear, and with
		/// false after they are removed.
		/// </summary>
		public delegate void VerifyRegDuringRunVisibleChangedEventHandler(bool Visible);
		private VerifyRegDuringRunVisibleChangedEventHandler VerifyRegDuringRunVisibleChangedEvent;
		/// <summary>
		/// Custom accessors store handlers in the private field so VerifyRegDuringRun can
		/// null-check and invoke it directly.
		/// </summary>
		public event VerifyRegDuringRunVisibleChangedEventHandler VerifyRegDuringRunVisibleChanged
		{
			add
			{
				VerifyRegDuringRunVisibleChangedEvent = (VerifyRegDuringRunVisibleChangedEventHandler) System.Delegate.Combine(VerifyRegDuringRunVisibleChangedEvent, value);
			}
			remove
			{
				VerifyRegDuringRunVisibleChangedEvent = (VerifyRegDuringRunVisibleChangedEventHandler) System.Delegate.Remove(VerifyRegDuringRunVisibleChangedEvent, value);
			}
		}
		
		/// <summary>
		/// Lower values are better; the status walk only replaces its result with a smaller value,
		/// so it keeps the best status seen.
		/// </summary>
		public enum RegistrationStatusEnum
		{
			RegisteredUnlimited = 1,
			RegisteredLimited = 2,
			RegistrationExpired = 3,
			Unregistered = 4
		}
		
		public enum VerifyRegReturn
		{
			Quit = 1,
			Run = 2
		}
		
		public enum FeatureStateReturn
		{
			Enable = 1,
			Disable = 0
		}
		
		internal enum TrialDurationEnum
		{
			TrialDurationUnknown = 0,
			TrialDurationUnlimited = 1,
			TrialDurationDays = 2,
			TrialDurationNone = 3
		}
		
		/// <summary>
		/// A dongle registered for SiteProgramCode is turned into a computer password for
		/// LicenseAsProgramCode, valid for at most LicenseDays from today.
		/// </summary>
		private class SiteLicenseInfo
		{
			public long SiteProgramCode;
			public long LicenseDays;
			public long LicenseAsProgramCode;
			
			public SiteLicenseInfo(long SiteProgramCode, long LicenseDays, long LicenseAsProgramCode)
			{
				this.SiteProgramCode = SiteProgramCode;
				this.LicenseDays = LicenseDays;
				this.LicenseAsProgramCode = LicenseAsProgramCode;
			}
		}
		
		private string m_sProgramName;
		private long m_lProgramCode;
		/// <summary>
		/// Keyed by the decimal string of each code and iterated in insertion order, which sets
		/// precedence for ProgramCodeRequiresOverride and the status walk.
		/// </summary>
		private Collection m_oProgramCodes;
		private string m_sProgramVersion;
		private string m_sWebsiteURL;
		private Collection m_oSiteLicenseInfos;
		
		internal const long REGISTRATION_VERSION = 2;
		/// <summary>
		/// The string-key check makes a repeated code a no-op, so the first call for a code fixes
		/// its position in the order.
		/// </summary>
		public void AddLowerProgramCode(long ProgramCode)
		{
			if (! m_oProgramCodes.Contains(ProgramCode.ToString()))
			{
				m_oProgramCodes.Add(ProgramCode, ProgramCode.ToString(), null, null);
			}
		}
		
		public void AddSiteLicenseProgramCode(long SiteProgramCode, long LicenseDays, long LicenseAsProgramCode)
		{
			SiteLicenseInfo oLicense = new SiteLicenseInfo(SiteProgramCode, LicenseDays, LicenseAsProgramCode);
			m_oSiteLicenseInfos.Add(oLicense);
		}
		private string m_sRegisterNowURL;
		private bool m_HideSerialReg;
		/// <summary>
		/// Zero means the base has not been computed yet.
		/// </summary>
		private long m_lComputerSerialBase;
		
		private TrialDurationEnum m_TrialDuration;
		private long m_lTrialDurationDays;
		private System.DateTime m_FirstRunDate;
		
		private Icon m_oIcon;
		
		private List<ContainerControl> m_oUnlicensedNoticeContainers;
		private Color m_lUnlicensedNoticeBackColor;
		private Color m_lUnlicensedNoticeForeColor;
		private class UnlicensedNoticeInfo
		{
			public ContainerControl Container;
			public UnlicensedNotice Notice;
			
			public UnlicensedNoticeInfo(ContainerControl Container, UnlicensedNotice Notice)
			{
				this.Container = Container;
				this.Notice = Notice;
			}
		}
		
		private TimeSpan m_oDongleCacheDuration;
		private Stopwatch m_oDongleCacheStopwatch;
		private List<DongleInfo> m_oDongleCache;
		private class DongleInfo
		{
			public long HardwareID;
			public string[] Passwords;
			
			public DongleInfo(long HardwareID, string[] Passwords)
			{
				this.HardwareID = HardwareID;
				this.Passwords = Passwords;
			}
		}
		
		/// <summary>
		/// Maps a requesting computer serial base to the time of its last remote check; entries a
		/// minute old or more are pruned on each check.
		/// </summary>
		private Dictionary<long, System.DateTime> m_oRemoteRegistrationRecentChecks;
		
		/// <summary>
		/// True while the during-run dialog is open; used to refuse a nested dialog.
		/// </summary>
		private bool m_bVerifyRegDuringRunVisible;
		
		public void TrialUnlimited()
		{
			m_TrialDuration = TrialDurationEnum.TrialDurationUnlimited;
		}
		
		public void TrialDays(long TrialDays)
		{
			m_TrialDuration = TrialDurationEnum.TrialDurationDays;
			m_lTrialDurationDays = TrialDays;
		}
		
		public void TrialNone()
		{
			m_TrialDuration = TrialDurationEnum.TrialDurationNone;
		}
		
		public bool HideSerialReg
		{
			get
			{
				return m_HideSerialReg;
			}
			set
			{
				m_HideSerialReg = value;
			}
		}
		
		public string RegisterNowURL
		{
			get
			{
				return m_sRegisterNowURL;
			}
			set
			{
				m_sRegisterNowURL = value;
			}
		}
		
		public TimeSpan DongleCacheDuration
		{
			get
			{
				return m_oDongleCacheDuration;
			}
			set
			{
				m_oDongleCacheDuration = value;
			}
		}
		/// <summary>
		/// With caching on, the next dongle lookup reads the hardware again because a null cache
		/// forces a refresh.
		/// </summary>
		public void DongleCacheClear()
		{
			m_oDongleCache = null;
		}
		
		/// <summary>
		/// Walks codes in order and returns true only when the target comes before the first
		/// registered code. Example with codes A, B, C and only B registered: target A sets the
		/// flag, then B returns true; target C returns false at B. The registered check runs before
		/// the target match, so a registered target returns false, as does a list with nothing
		/// registered.
		/// </summary>
		public bool ProgramCodeRequiresOverride(long ProgramCode)
		{
			bool bTargetPassed = false;
			foreach (object oProgramCode in m_oProgramCodes)
			{
				long lProgramCode = Conversions.ToLong(oProgramCode);
				if (ProgramCodeRegistered(lProgramCode))
				{
					// a registered one was found, the target needs an override only if it came before
					return bTargetPassed;
				}
				if (lProgramCode == ProgramCode)
				{
					// target is the one
					bTargetPassed = true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// A code of 0 matches no entry, so every code is checked and the best status overall is
		/// reported.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("RegistrationStatus")]
		
		public RegistrationStatusEnum this[long ProgramCode = 0]
		{
			get
			{
				// The indexer discards the expiration date.
				System.DateTime notused = System.DateTime.MinValue;
				return RegistrationStatusInternal(ref notused, ref ProgramCode);
			}
		}
		
		/// <summary>
		/// Same result as the unchecked walk, except a limited registration becomes expired when
		/// UsedDays is negative; unlimited and other results pass through.
		/// </summary>
		internal RegistrationStatusEnum RegistrationStatusInternal([Optional][System.Runtime.CompilerServices.DateTimeConstant(0)] ref System.DateTime RetExpirationDate, [Optional][DefaultParameterValue(0L)] ref long ProgramCode)
		{
			RegistrationStatusEnum oRet = RegistrationStatusInternalWithoutRollbackCheck(ref RetExpirationDate, ref ProgramCode);
			if (UsedDays() < 0 && oRet == RegistrationStatusEnum.RegisteredLimited)
			{
				// allow unlimited if the clock has been rolled back
				oRet = RegistrationStatusEnum.RegistrationExpired;
			}
			return oRet;
		}
		
		/// <summary>
		/// Returns the later of the dongle and computer-password expirations, or the default
		/// DateTime (equal to MinValue) when neither source registers the code.
		/// </summary>
		private System.DateTime ProgramCodeRegistrationExpiration(long ProgramCode)
		{
			System.DateTime oExpTmp = new System.DateTime();
			System.DateTime oExpRet = new System.DateTime();
			if (UnikeysRegistered(ref oExpTmp, ProgramCode))
			{
				oExpRet = oExpTmp;
			}
			// only record the highest one
			if (ComputerRegistered(ref oExpTmp, ProgramCode) && System.DateTime.Compare(oExpTmp, oExpRet) > 0)
			{
				oExpRet = oExpTmp;
			}
			return oExpRet;
		}
		
		/// <summary>
		/// A code counts as registered when it has an expiration that passes the date check; a year
		/// of 9000 or later is treated as unlimited and skips the rollback test.
		/// </summary>
		public bool ProgramCodeRegistered(long ProgramCode)
		{
			System.DateTime oExpiration = ProgramCodeRegistrationExpiration(ProgramCode);
			if (System.DateTime.Compare(oExpiration, System.DateTime.MinValue) == 0)
			{
				return false;
			}
			System.DateTime oNow = DateAndTime.Now;
			if (! RegEncrypt.CheckExpirationDate(ref oExpiration, ref oNow))
			{
				return false;
			}
			// Throughout this class a year of 9000 or later marks an unlimited registration.
			if (oExpiration.Year >= 9000)
			{
				return true;
			}
			if (UsedDays() < 0)
			{
				// we do not allow anything but unlimited
				// programs to run if the clock has been rolled back
				// this prevents the trick of setting the clock
				// to later than the expiration date and then
				// rolling it back to run
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Two passes: site licenses are first written out as computer passwords, then each listed
		/// code is ranked. When ProgramCode is 0 or not in the list, the code that set the best
		/// status is written back through ProgramCode.
		/// </summary>
		internal RegistrationStatusEnum RegistrationStatusInternalWithoutRollbackCheck([Optional][System.Runtime.CompilerServices.DateTimeConstant(0)] ref System.DateTime RetExpirationDate, [Optional][DefaultParameterValue(0L)] ref long ProgramCode)
		{
			RegistrationStatusEnum oRet = RegistrationStatusEnum.Unregistered;
			System.DateTime oExpRetUse = new System.DateTime();
			System.DateTime oExpRetTmp = new System.DateTime();
			long lProgramCodeTmp = 0;
			
			RetExpirationDate = System.DateTime.MinValue;
			
			
			foreach (SiteLicenseInfo oLicense in m_oSiteLicenseInfos)
			{
				if (oRet != RegistrationStatusEnum.RegisteredUnlimited)
				{
					oExpRetTmp = System.DateTime.MinValue;
					// The dongle expiration is only raised from this MinValue starting point, so
					// it holds the latest date across all attached dongles.
					if (UnikeysRegistered(ref oExpRetTmp, oLicense.SiteProgramCode))
					{
						System.DateTime oExp = System.DateTime.MinValue;
						// The license ends at the earlier of today plus LicenseDays and the
						// dongle's own expiration. Example: LicenseDays 30 and a dongle expiring
						// in 10 days gives 10 days.
						oExp = DateAndTime.Today;
						oExp = oExp.AddDays(oLicense.LicenseDays);
						if (System.DateTime.Compare(oExpRetTmp, oExp) < 0)
						{
							oExp = oExpRetTmp;
						}
						
						oExpRetTmp = DateAndTime.Now;
						if (RegEncrypt.CheckExpirationDate(ref oExp, ref oExpRetTmp))
						{
							// valid
							long lLicensePCode = oLicense.LicenseAsProgramCode;
							// Storing an encrypted serial for LicenseAsProgramCode lets
							// ComputerRegistered find it in the second pass when that code is also
							// in the list.
							string sLicenseCSN = get_ComputerSerialNumber(lLicensePCode);
							set_ComputerPassword(lLicensePCode, RegEncrypt.EncryptSerial(ref sLicenseCSN, ref oExp));
						}
					}
				}
			}
			
			// Each code's status is only upgraded, so the earliest code with a given best status
			// supplies the expiration and code reported.
			foreach (long lProgramCode in m_oProgramCodes)
			{
				oExpRetTmp = ProgramCodeRegistrationExpiration(lProgramCode);
				if (System.DateTime.Compare(oExpRetTmp, System.DateTime.MinValue) != 0)
				{
					// some sort of registration was found
					
					if (oExpRetTmp.Year >= 9000)
					{
						// unlimited
						if (oRet > RegistrationStatusEnum.RegisteredUnlimited)
						{
							oRet = RegistrationStatusEnum.RegisteredUnlimited;
							oExpRetUse = oExpRetTmp;
							lProgramCodeTmp = lProgramCode;
						}
					}
					else
					{
						// limited
						System.DateTime oNow = DateAndTime.Now;
						// A limited date that fails the check against now is recorded as expired,
						// but only if nothing better has been seen yet.
						if (RegEncrypt.CheckExpirationDate(ref oExpRetTmp, ref oNow))
						{
							if (oRet > RegistrationStatusEnum.RegisteredLimited)
							{
								// this one is valid, set it in the collection
								oRet = RegistrationStatusEnum.RegisteredLimited;
								oExpRetUse = oExpRetTmp;
								lProgramCodeTmp = lProgramCode;
							}
						}
						else
						{
							if (oRet > RegistrationStatusEnum.RegistrationExpired)
							{
								oRet = RegistrationStatusEnum.RegistrationExpired;
								oExpRetUse = oExpRetTmp;
								lProgramCodeTmp = lProgramCode;
							}
						}
					}
				}
				
				// if we're looking for a certain one, then stop once it's reached
				if (ProgramCode > 0)
				{
					if (lProgramCode == ProgramCode)
					{
						// this is the one we're looking for, use it
						RetExpirationDate = oExpRetUse;
						return oRet;
					}
				}
			}
			
			RetExpirationDate = oExpRetUse;
			ProgramCode = lProgramCodeTmp;
			return oRet;
		}
		
		/// <summary>
		/// Passwords live in per-user settings under a section named by the program code; a missing
		/// value reads as an empty string.
		/// </summary>
		internal string get_ComputerPassword(long ProgramCode)
		{
			return Interaction.GetSetting("M & D Registrations", ProgramCode.ToString(), "ComputerPassword", "");
		}
		internal void set_ComputerPassword(long ProgramCode, string value)
		{
			Interaction.SaveSetting("M & D Registrations", ProgramCode.ToString(), "ComputerPassword", value);
		}
		
		/// <summary>
		/// Builds this machine's serial for the code and checks the stored password against it. The
		/// password is written back afterwards because CheckPassword receives it by reference.
		/// </summary>
		private bool ComputerRegistered(ref System.DateTime RetExpirationDate, long ProgramCode)
		{
			// get our current serial
			string lSerial = get_ComputerSerialNumber(ProgramCode);
			long lCache = ProgramCode;
			// get their serial/pass
			string lPassword = get_ComputerPassword(lCache);
			
			RegEncrypt.CheckPasswordEnum oRetE = RegEncrypt.CheckPassword(ref lSerial, ref lPassword, ref RetExpirationDate);
			
			set_ComputerPassword(lCache, lPassword);
			
			if (oRetE == RegEncrypt.CheckPasswordEnum.Success)
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns true if any dongle holds a valid password for the code. The expiration is only
		/// raised, never lowered, so the caller's incoming value acts as a floor.
		/// </summary>
		internal bool UnikeysRegistered(ref System.DateTime RetExpirationDate, long ProgramCode)
		{
			List<DongleInfo> oDongles = GetDongleInfos();
			
			bool lRet = false;
			foreach (DongleInfo aDongle in oDongles)
			{
				DongleInfo oDongle = aDongle;
				System.DateTime lRetExp = new System.DateTime();
				if (UnikeyRegistered(ref oDongle, ref lRetExp, ProgramCode))
				{
					lRet = true;
					if (System.DateTime.Compare(lRetExp, RetExpirationDate) > 0)
					{
						RetExpirationDate = lRetExp;
					}
				}
			}
			
			return lRet;
		}
		
		/// <summary>
		/// Resets the expiration to MinValue, then keeps the latest date among all passwords on
		/// this dongle that check out for the serial built from its hardware ID and the code.
		/// </summary>
		private bool UnikeyRegistered(ref DongleInfo TheDongle, ref System.DateTime RetExpirationDate, long ProgramCode)
		{
			bool lRet = false;
			RetExpirationDate = System.DateTime.MinValue;
			
			string[] lPasswords = TheDongle.Passwords;
			string lSerial = RegEncrypt.UnikeySerial(TheDongle.HardwareID, ProgramCode);
			
			long lIndex;
			// An empty password array has an upper bound of -1, so the loop is skipped and the
			// result is false.
			for (lIndex = 0; lIndex <= lPasswords.GetUpperBound(0); lIndex++)
			{
				System.DateTime RetExp = new System.DateTime();
				if (RegEncrypt.CheckPassword(ref lSerial, ref lPasswords[(int) lIndex], ref RetExp) == RegEncrypt.CheckPasswordEnum.Success)
				{
					lRet = true;
					if (System.DateTime.Compare(RetExp, RetExpirationDate) > 0)
					{
						RetExpirationDate = RetExp;
					}
				}
			}
			
			return lRet;
		}
		/// <summary>
		/// A positive duration turns caching on: the cache is refreshed when it is null or older
		/// than the duration. A zero or negative duration reads the hardware on every call.
		/// </summary>
		private List<DongleInfo> GetDongleInfos()
		{
			if (m_oDongleCacheDuration > System.TimeSpan.Zero)
			{
				// cacheing is active
				if (m_oDongleCache == null)
				{
					return GetDongleInfosFromDonglesAndCache();
				}
				else
				{
					// Elapsed counts from the last refresh, because
					// GetDongleInfosFromDonglesAndCache restarts the stopwatch.
					if (m_oDongleCacheStopwatch.Elapsed <= m_oDongleCacheDuration)
					{
						return m_oDongleCache;
					}
					else
					{
						return GetDongleInfosFromDonglesAndCache();
					}
				}
			}
			else
			{
				// cacheing is off
				return GetDongleInfosFromDongles();
			}
		}
		private List<DongleInfo> GetDongleInfosFromDongles()
		{
			List<DongleInfo> oInfos = new List<DongleInfo>();
			
			// Each dongle is logged off as soon as its hardware ID and passwords are copied, so
			// later checks work only on the copied data.
			GALRARIX.Unikeys.Dongle[] oDongles = GALRARIX.Unikeys.Dongles.LogonKeys(4029, 35433, 0, 0);
			foreach (GALRARIX.Unikeys.Dongle aDongle in oDongles)
			{
				GALRARIX.Unikeys.Dongle oDongle = aDongle;
				string[] sPasswords = GALRARIX.Registration.RegEncrypt.UnikeyPasswords(ref oDongle);
				
				DongleInfo oInfo = new DongleInfo(oDongle.HardwareID, sPasswords);
				oInfos.Add(oInfo);
				
				oDongle.LogOff();
			}
			
			return oInfos;
		}
		/// <summary>
		/// The stopwatch is reset and restarted after the read so the cache age counts from this
		/// refresh.
		/// </summary>
		private List<DongleInfo> GetDongleInfosFromDonglesAndCache()
		{
			m_oDongleCache = GetDongleInfosFromDongles();
			Stopwatch sw = m_oDongleCacheStopwatch;
			sw.Reset();
			sw.Start();
			sw = null;
			return m_oDongleCache;
		}
		
		/// <summary>
		/// The serial combines the computer source kind, the program code and this machine's cached
		/// base.
		/// </summary>
		internal string get_ComputerSerialNumber(long ProgramCode)
		{
			return RegEncrypt.BuildFullSerialFromBase(RegEncrypt.SerialSourceEnum.Computer, ProgramCode, GetCachedComputerSerialBase());
		}
		
		/// <summary>
		/// Because 0 marks the value as not computed, a base that itself computes to 0 is
		/// recomputed on every call.
		/// </summary>
		private long GetCachedComputerSerialBase()
		{
			if (m_lComputerSerialBase == 0)
			{
				m_lComputerSerialBase = ComputerSerialBase;
			}
			return m_lComputerSerialBase;
		}
		
		/// <summary>
		/// Matches the layout GetSystemInfo fills; only wProcessorRevision is read.
		/// </summary>
		private struct SYSTEM_INFO
		{
			public int dwOemID;
			public int dwPageSize;
			public int lpMinimumApplicationAddress;
			public int lpMaximumApplicationAddress;
			public int dwActiveProcessorMask;
			public int dwNumberOfProcessors;
			public int dwProcessorType;
			public int dwAllocationGranularity;
			public short wProcessorLevel;
			public short wProcessorRevision;
		}
		
		[DllImport("kernel32", EntryPoint = "GetSystemInfo", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void GetSystemInfo(ref SYSTEM_INFO lpSystemInfo);
		
		/// <summary>
		/// Derived from the processor revision and the first BIOS serial number returned by WMI;
		/// only the last 100 characters of the trimmed serial are used.
		/// </summary>
		private long ComputerSerialBase
		{
			get
			{
				SYSTEM_INFO gSI = default(SYSTEM_INFO);
				
				string lDiskSerialString = "";
				
				GetSystemInfo(ref gSI);
				long lAPID = gSI.wProcessorRevision;
				
				ManagementClass mgmt = new ManagementClass("Win32_BIOS");
				ManagementObjectCollection objCol = mgmt.GetInstances();
				foreach (ManagementObject obj in objCol)
				{
					lDiskSerialString = Conversions.ToString(obj.Properties["SerialNumber"].Value);
					break;
				}
				lDiskSerialString = Strings.Right(Strings.Trim(lDiskSerialString), 100);
				
				long lFirst;
				long lLast = Strings.Len(lDiskSerialString);
				// Each character code is weighted by 10 to the power of its position modulo 12,
				// and the sum is reduced mod 10^12. Example: revision 0 and serial "AB" gives 65*1
				// + 66*10 = 725.
				for (lFirst = 1; lFirst <= lLast; lFirst++)
				{
					long lTmpC = Strings.Asc(Strings.Mid(lDiskSerialString, (int) lFirst, 1));
					lAPID = System.Convert.ToInt64(System.Math.Round((double) (lAPID + lTmpC * Math.Pow(10, (double) ((lFirst - 1) % 12)))));
					lAPID = System.Convert.ToInt64(System.Math.Round((double) (lAPID % 1000000000000.0)));
				}
				
				return lAPID;
			}
		}
		
		
		
		/// <summary>
		/// Logs the run, and an unlimited registration returns Run at once; otherwise the StartUp
		/// dialog's action decides. Any other action leaves the default value 0, which is neither
		/// Quit nor Run.
		/// </summary>
		public VerifyRegReturn VerifyRegStartUp()
		{
			LogRun();
			
			if (this[0] == RegistrationStatusEnum.RegisteredUnlimited)
			{
				return VerifyRegReturn.Run;
			}
			
			RegMain Reg = this;
			StartUp oForm = new StartUp(ref Reg);
			oForm.ShowDialog();
			StartUp.UserActionEnum oRet = oForm.UserAction;
			oForm.Dispose();
			VerifyRegReturn RetVerifyReg = default(VerifyRegReturn);
			switch (oRet)
			{
				case StartUp.UserActionEnum.StartUpActionRun:
					RetVerifyReg = VerifyRegReturn.Run;
					break;
				case StartUp.UserActionEnum.StartUpActionQuit:
					RetVerifyReg = VerifyRegReturn.Quit;
					break;
			}
			
			return RetVerifyReg;
		}
		
		public RegistrationStatusEnum VerifyRegDuringRun(long LockSeconds = 15, long ProgramCode = 0, Collection FeaturesNotPurchasedMessages = null, string AdditionalMessage = "")
		{
			LogRun();
			
			RegistrationStatusEnum Ret = this[ProgramCode];
			// A nested call returns the current status without opening a second dialog.
			if (m_bVerifyRegDuringRunVisible)
			{
				// recursive call... we better not continue or there will be trouble
				return Ret;
			}
			if (Ret == RegistrationStatusEnum.RegisteredUnlimited | Ret == RegistrationStatusEnum.RegisteredLimited)
			{
				return Ret;
			}
			
			// Notify, set the flag, show the notices, run the dialog, then undo these in reverse.
			// The status is read again afterwards so the result reflects the state after the
			// dialog closed.
			if (VerifyRegDuringRunVisibleChangedEvent != null)
			{
				VerifyRegDuringRunVisibleChangedEvent(true);
			}
			m_bVerifyRegDuringRunVisible = true;
			List<UnlicensedNoticeInfo> DisplayedNoticeInfos = UnlicensedNoticesShow();
			
			RegMain Reg = this;
			DuringRun oForm = new DuringRun(ref Reg, LockSeconds, ProgramCode, ref FeaturesNotPurchasedMessages, AdditionalMessage);
			oForm.ShowDialog();
			oForm.Dispose();
			
			UnlicensedNoticesHide(DisplayedNoticeInfos);
			m_bVerifyRegDuringRunVisible = false;
			if (VerifyRegDuringRunVisibleChangedEvent != null)
			{
				VerifyRegDuringRunVisibleChangedEvent(false);
			}
			
			// re-get it
			return this[ProgramCode];
		}
		
		/// <summary>
		/// Enables the feature without a dialog unless ProgramCodeRequiresOverride is true;
		/// otherwise the FeatureNotPurchased dialog's action is returned.
		/// </summary>
		public FeatureStateReturn FeatureEnable(long ProgramCode, ref string FeatureName)
		{
			if (! ProgramCodeRequiresOverride(ProgramCode))
			{
				return FeatureStateReturn.Enable;
			}
			
			RegMain oThis = this;
			FeatureNotPurchased frm = new FeatureNotPurchased(ref oThis, ProgramCode, ref FeatureName);
			frm.ShowDialog();
			FeatureStateReturn oRet = frm.UserAction;
			frm.Dispose();
			
			return oRet;
		}
		
		public void ShowRegInfo()
		{
			RegMain oThis = this;
			RegInfo frm = new RegInfo(ref oThis);
			frm.ShowDialog();
			frm.Dispose();
		}
		
		public void ShowEnterPass()
		{
			RegMain oThis = this;
			EnterPass frm = new EnterPass(ref oThis);
			frm.ShowDialog();
			frm.Dispose();
		}
		public List<ContainerControl> UnlicensedNoticeContainers
		{
			get
			{
				return m_oUnlicensedNoticeContainers;
			}
			set
			{
				m_oUnlicensedNoticeContainers = value;
			}
		}
		public Color UnlicensedNoticeBackColor
		{
			get
			{
				return m_lUnlicensedNoticeBackColor;
			}
			set
			{
				m_lUnlicensedNoticeBackColor = value;
			}
		}
		public Color UnlicensedNoticeForeColor
		{
			get
			{
				return m_lUnlicensedNoticeForeColor;
			}
			set
			{
				m_lUnlicensedNoticeForeColor = value;
			}
		}
		
		
		
		/// <summary>
		/// The request carries the program code, this machine's serial base and the local time; the
		/// response must return to the same machine within five minutes of that time.
		/// </summary>
		public RemoteRegistrationRequestData RemoteRegistrationCreateRequest(long ProgramCode)
		{
			RemoteRegistrationRequestData oRequest = new RemoteRegistrationRequestData();
			
			oRequest.ProgramCode = ProgramCode;
			oRequest.ComputerSerialBase = GetCachedComputerSerialBase();
			oRequest.CheckDateTime = DateAndTime.Now;
			
			return oRequest;
		}
		
		public RemoteRegistrationResponseData RemoteRegistrationProcessRequest(RemoteRegistrationRequestData RequestData)
		{
			RemoteRegistrationResponseData oResponse = new RemoteRegistrationResponseData();
			
			oResponse.ProgramCode = RequestData.ProgramCode;
			oResponse.ComputerSerialBase = RequestData.ComputerSerialBase;
			oResponse.CheckDateTime = RequestData.CheckDateTime;
			oResponse.Signature = "";
			
			// The limit check runs first and records the requesting machine even when the program
			// turns out not to be registered.
			if (RemoteRegistrationComputerLimitExceeded(RequestData.ComputerSerialBase))
			{
				// verify that it does not try to take too many computer registrations
				oResponse.Message = "The computer limit has been exceeded.";
				// do not send signature
			}
			else if (ProgramCodeRegistered(RequestData.ProgramCode))
			{
				// the program is registered, provide the requested registration data
				oResponse.Signature = RemoteRegistrationGetSignatureForRequest(RequestData);
				oResponse.Message = "This program is registered.";
			}
			else
			{
				oResponse.Message = "This program is not registered.";
				// do not send signature
			}
			
			return oResponse;
		}
		
		/// <summary>
		/// Checks in order: a time window of five minutes either way, the program code, this
		/// machine's serial base, an empty signature (passing on the server's message), and finally
		/// a recomputed signature.
		/// </summary>
		public bool RemoteRegistrationIsResponseRegistered(RemoteRegistrationResponseData ResponseData, long ProgramCode, [Optional][DefaultParameterValue("")] ref string ErrorMessage)
		{
			TimeSpan oMaxResponseAge = new TimeSpan(0, 5, 0);
			ErrorMessage = "";
			
			TimeSpan oCheckDiff = DateAndTime.Now.Subtract(ResponseData.CheckDateTime);
			// Taking the absolute value also rejects responses stamped more than five minutes in
			// the future.
			oCheckDiff = new TimeSpan(Math.Abs(oCheckDiff.Ticks));
			if (oCheckDiff > oMaxResponseAge)
			{
				ErrorMessage = "The response is expired or not yet valid.";
				return false;
			}
			if (ResponseData.ProgramCode != ProgramCode)
			{
				ErrorMessage = "The response is not for this program.";
				return false;
			}
			if (ResponseData.ComputerSerialBase != GetCachedComputerSerialBase())
			{
				ErrorMessage = "The response is not for this computer.";
				return false;
			}
			if (Operators.CompareString(ResponseData.Signature, "", false) == 0)
			{
				ErrorMessage = ResponseData.Message;
				return false;
			}
			string lSignature = RemoteRegistrationGetSignatureForRequest(ResponseData);
			if (Operators.CompareString(ResponseData.Signature, lSignature, false) != 0)
			{
				ErrorMessage = "The response signature is incorrect.";
				return false;
			}
			
			return true;
		}
		/// <summary>
		/// HMAC-SHA1 over the program code, serial base and check time, encoded as Base64. Message
		/// is not part of the hashed string.
		/// </summary>
		private string RemoteRegistrationGetSignatureForRequest(RemoteRegistrationRequestData RequestData)
		{
			byte[] lKey = System.Text.Encoding.ASCII.GetBytes("REMOTE_REGISTRATION_SIGNATURE_KEY_PLACEHOLDER");
			string lStringToHash = "";
			
			System.Security.Cryptography.HMACSHA1 lHasher = new System.Security.Cryptography.HMACSHA1(lKey);
			
			lStringToHash = lStringToHash + RequestData.ProgramCode.ToString();
			lStringToHash = lStringToHash + RequestData.ComputerSerialBase.ToString();
			// The time is hashed as its UTC file-time number, so both sides must hold the same
			// instant down to the tick.
			lStringToHash = lStringToHash + RequestData.CheckDateTime.ToFileTimeUtc().ToString();
			
			byte[] lStringBytes = System.Text.Encoding.ASCII.GetBytes(lStringToHash);
			byte[] lHash = lHasher.ComputeHash(lStringBytes);
			string lSignature = System.Convert.ToBase64String(lHash);
			return lSignature;
		}
		
		/// <summary>
		/// Drops entries a minute old or more, records or refreshes this machine, and reports
		/// exceeded when more than 3 distinct machines remain. Example: A, B and C checked 30
		/// seconds ago and D now gives 4, so true; a repeat from A only refreshes its time.
		/// </summary>
		private bool RemoteRegistrationComputerLimitExceeded(long ComputerSerialBase)
		{
			List<long> lRemovable = new List<long>();
			foreach (System.Collections.Generic.KeyValuePair<long, System.DateTime> aRecent in m_oRemoteRegistrationRecentChecks)
			{
				if (DateAndTime.Now.Subtract(aRecent.Value) >= new TimeSpan(0, 1, 0))
				{
					lRemovable.Add(aRecent.Key);
				}
			}
			foreach (long CSB in lRemovable)
			{
				m_oRemoteRegistrationRecentChecks.Remove(CSB);
			}
			
			m_oRemoteRegistrationRecentChecks[ComputerSerialBase] = DateAndTime.Now;
			
			return (m_oRemoteRegistrationRecentChecks.Count > 3);
		}
		internal string WebsiteURL
		{
			get
			{
				return m_sWebsiteURL;
			}
		}
		
		internal string ProgramName
		{
			get
			{
				return m_sProgramName;
			}
		}
		
		internal long ProgramCodePrimary
		{
			get
			{
				return m_lProgramCode;
			}
		}
		
		internal Collection ProgramCodes
		{
			get
			{
				return m_oProgramCodes;
			}
		}
		
		internal string ProgramVersion
		{
			get
			{
				return m_sProgramVersion;
			}
		}
		
		internal TrialDurationEnum TrialDuration
		{
			get
			{
				return m_TrialDuration;
			}
		}
		
		internal long TrialDurationDays
		{
			get
			{
				return m_lTrialDurationDays;
			}
		}
		
		public Icon Icon
		{
			set
			{
				m_oIcon = value;
			}
			
			get
			{
				return m_oIcon;
			}
		}
		/// <summary>
		/// Skips writing the last-run time whenever UsedDays reports a rollback, so the stored time
		/// is not replaced by an earlier clock reading.
		/// </summary>
		private void LogRun()
		{
			if (UsedDays() < 0)
			{
				// the clock was rolled back, too dangerous to write now
				return ;
			}
			Interaction.SaveSetting("M & D Registrations", m_lProgramCode.ToString(), "LastRun", Conversions.ToString(DateAndTime.Now));
		}
		
		// negative values indicate the clock was rolled back
		internal long UsedDays()
		{
			// Returns -1 when no first-run date is obtained, -2 when the last-run date fails
			// validation, and otherwise whole days since the first run; callers treat any negative
			// value as a rollback.
			if (! GetFirstRunDate(ref m_FirstRunDate))
			{
				return - 1;
			}
			if (! LastRunDateValid())
			{
				return - 2;
			}
			return Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, m_FirstRunDate, DateAndTime.Now, Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1);
		}
		
		// returns true if it seems the date ran backwards
		private bool DateRanBackwards(System.DateTime DateThatShouldBeEarlier, System.DateTime DateThatShouldBeLater)
		{
			// Adds a tolerance of 1435 minutes (23 h 55 min). Example: an earlier date of 10:00 on
			// day 2 against a later date of 10:00 on day 1 compares against 09:55 on day 2, so it
			// returns true.
			DateThatShouldBeLater = DateThatShouldBeLater.AddMinutes(1435);
			// there's enough of a gap to ignore
			// if there's rounding... for example
			return (System.DateTime.Compare(DateThatShouldBeLater, DateThatShouldBeEarlier) < 0);
		}
		
		/// <summary>
		/// Skips disposed containers. Each notice is added while hidden, moved to child index 0,
		/// sized and then shown; the returned list lets the hide step remove exactly these notices.
		/// </summary>
		private List<UnlicensedNoticeInfo> UnlicensedNoticesShow()
		{
			List<UnlicensedNoticeInfo> DisplayedNoticeInfos = new List<UnlicensedNoticeInfo>();
			if (m_oUnlicensedNoticeContainers != null)
			{
				foreach (ContainerControl Container in m_oUnlicensedNoticeContainers)
				{
					if (! Container.IsDisposed)
					{
						UnlicensedNotice Notice = new UnlicensedNotice();
						Notice.Visible = false;
						Notice.BackColor = m_lUnlicensedNoticeBackColor;
						Notice.ForeColor = m_lUnlicensedNoticeForeColor;
						Container.Controls.Add(Notice);
						Container.Controls.SetChildIndex(Notice, 0);
						Notice.UpdateSizeStart();
						Notice.Visible = true;
						
						DisplayedNoticeInfos.Add(new UnlicensedNoticeInfo(Container, Notice));
					}
				}
			}
			return DisplayedNoticeInfos;
		}
		/// <summary>
		/// A null list is ignored. Notices whose container has since been disposed are skipped
		/// rather than removed.
		/// </summary>
		private void UnlicensedNoticesHide(List<UnlicensedNoticeInfo> DisplayedNoticeInfos)
		{
			if (DisplayedNoticeInfos == null)
			{
				return ;
			}
			foreach (UnlicensedNoticeInfo TheNoticeInfo in DisplayedNoticeInfos)
			{
				UnlicensedNoticeInfo TheNoticeInfoLocal = TheNoticeInfo;
				if (! TheNoticeInfoLocal.Container.IsDisposed)
				{
					TheNoticeInfoLocal.Notice.Visible = false;
					TheNoticeInfoLocal.Notice.UpdateSizeEnd();
					TheNoticeInfoLocal.Container.Controls.Remove(TheNoticeInfoLocal.Notice);
					TheNoticeInfoLocal.Notice.Dispose();
				}
				TheNoticeInfoLocal = null;
			}
		}
	}
}
