using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Registration
{
	internal partial class RegMain
	{
		/// <summary>
		/// ProgramCode is the primary code: the settings section of LogRun and the first entry of
		/// ProgramCodes. The trial stays TrialDurationUnknown until TrialDays/TrialUnlimited/TrialNone.
		/// </summary>
		public RegMain(string ProgramName, long ProgramCode, string ProgramVersion, string WebsiteURL)
		{
			m_sProgramName = ProgramName;
			m_lProgramCode = ProgramCode;
			m_sProgramVersion = ProgramVersion;
			m_sWebsiteURL = WebsiteURL;
			m_oProgramCodes = new Collection();
			m_oProgramCodes.Add(ProgramCode, ProgramCode.ToString(), null, null);
			m_oSiteLicenseInfos = new Collection();
			m_oDongleCacheStopwatch = new Stopwatch();
			m_oRemoteRegistrationRecentChecks = new Dictionary<long, DateTime>();
		}
		
		/// <summary>
		/// The first-run date is kept as "FirstRun" beside LogRun's "LastRun". The first call stores
		/// now; false when what is stored is not a date.
		/// </summary>
		private bool GetFirstRunDate(ref DateTime FirstRunDate)
		{
			string sFirstRun = Interaction.GetSetting("M & D Registrations", m_lProgramCode.ToString(), "FirstRun", "");
			if (Operators.CompareString(sFirstRun, "", false) == 0)
			{
				FirstRunDate = DateAndTime.Now;
				Interaction.SaveSetting("M & D Registrations", m_lProgramCode.ToString(), "FirstRun", Conversions.ToString(FirstRunDate));
				return true;
			}
			if (! Information.IsDate(sFirstRun))
			{
				return false;
			}
			FirstRunDate = Conversions.ToDate(sFirstRun);
			return true;
		}
		
		/// <summary>
		/// The last run LogRun stored is valid unless the clock now stands before it (DateRanBackwards).
		/// No last run, or one that is not a date, leaves nothing to compare.
		/// </summary>
		private bool LastRunDateValid()
		{
			string sLastRun = Interaction.GetSetting("M & D Registrations", m_lProgramCode.ToString(), "LastRun", "");
			if (! Information.IsDate(sLastRun))
			{
				return true;
			}
			return ! DateRanBackwards(Conversions.ToDate(sLastRun), DateAndTime.Now);
		}
		
		/// <summary>
		/// One line for the dialogs: the status ProgramCode has (RegistrationStatusInternal) with its
		/// expiration date.
		/// </summary>
		internal string RegistrationStatusText(long ProgramCode)
		{
			DateTime oExpiration = DateTime.MinValue;
			long lProgramCode = ProgramCode;
			switch (RegistrationStatusInternal(ref oExpiration, ref lProgramCode))
			{
				case RegistrationStatusEnum.RegisteredUnlimited:
					return "Registered.";
				case RegistrationStatusEnum.RegisteredLimited:
					return "Registered until " + oExpiration.ToShortDateString() + ".";
				case RegistrationStatusEnum.RegistrationExpired:
					return "The registration expired on " + oExpiration.ToShortDateString() + ".";
				default:
					return "Not registered.";
			}
		}
		
		/// <summary>
		/// Opens RegisterNowURL (the dialogs' Register Now link); without a browser it tells the user
		/// where to go.
		/// </summary>
		internal void OpenRegisterNowURL()
		{
			try
			{
				Process.Start(m_sRegisterNowURL);
			}
			catch (Exception)
			{
				Interaction.MsgBox("Open " + m_sRegisterNowURL + " in a web browser to register.", MsgBoxStyle.Information, m_sProgramName);
			}
		}
	}
}
