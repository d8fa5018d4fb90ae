/*
 * Manages one team's list of penalties, each a player number and a countdown time, and mirrors
 * them onto LED display slots and onto an optional grid with add, edit and delete controls.
 * Penalties live in a 1-based collection of PenaltyHandler objects. Display slots are PenaltyIndex
 * objects keyed by position, and each penalty shows on the slot whose position matches its own.
 * UpdateDisplay is the central pass: it closes gaps of empty penalties, reattaches shifted
 * penalties to their new slots, refreshes times and grid rows, drops finished penalties and starts
 * waiting ones. Changes from the LEDs, the edit fields or the public methods all lead to that
 * pass, which raises PenaltyCountChanged when the number of non-empty penalties changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.Options;
using GALRARIX.LED;
using GALRARIX.Handlers;

namespace GALRARIX.Handlers
{
	internal class TeamPenaltiesHandler
	{
		/// <summary>
		/// Penalties in order, 1-based like every VB Collection. A penalty's position decides which
		/// display slot it shows on and whether it may run.
		/// </summary>
		private Collection m_oPenaltyHandlers = new Collection();
		/// <summary>
		/// Display slots keyed by their position as a string, for example "2", so AddDisplay and
		/// UpdateDisplay can look a slot up by number.
		/// </summary>
		private Collection m_oPenaltyIndexes = new Collection();
		/// <summary>
		/// Number of leading penalties that may run at once. SetAllRunning and the auto-start in
		/// UpdateDisplay only touch positions up to this count.
		/// </summary>
		private long m_lRunningTimes;
		/// <summary>
		/// Highest slot position that has a display. RemovePenaltyHandler appends empty penalties
		/// to keep at least this many, so every slot always has a penalty to attach to.
		/// </summary>
		private long m_lMinimumHandlers = 0L;
		[AccessedThroughProperty("m_oList")]
		private DataGridView _m_oList;
		

		/// <summary>
		/// Setting the grid moves the SelectionChanged subscription from the old grid to the new
		/// one. UpdateDisplay and RemovePenaltyHandler pass a local copy by ref and write the same
		/// grid back, which only unsubscribes and resubscribes the same handler.
		/// </summary>
		private DataGridView m_oList
		{
			[DebuggerNonUserCode()]
			get
			{
				return _m_oList;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler handler = new EventHandler(m_oList_SelectionChanged);
				if (_m_oList != null)
				{
					_m_oList.SelectionChanged -= handler;
				}

				_m_oList = value;
				if (_m_oList != null)
				{
					_m_oList.SelectionChanged += handler;
				}
			}
		}

		[AccessedThroughProperty("m_oAddButton")]
		private Button _m_oAddButton;
		

		/// <summary>
		/// Like the grid property, swapping the button moves its Click subscription to the new
		/// button. The Edit, Delete and save buttons follow the same pattern.
		/// </summary>
		private Button m_oAddButton
		{
			[DebuggerNonUserCode()]
			get
			{
				return _m_oAddButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler handler = new EventHandler(m_oAddButton_Click);
				if (_m_oAddButton != null)
				{
					_m_oAddButton.Click -= handler;
				}

				_m_oAddButton = value;
				if (_m_oAddButton != null)
				{
					_m_oAddButton.Click += handler;
				}
			}
		}

		[AccessedThroughProperty("m_oEditButton")]
		private Button _m_oEditButton;
		

		private Button m_oEditButton
		{
			[DebuggerNonUserCode()]
			get
			{
				return _m_oEditButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler handler = new EventHandler(m_oEditButton_Click);
				if (_m_oEditButton != null)
				{
					_m_oEditButton.Click -= handler;
				}

				_m_oEditButton = value;
				if (_m_oEditButton != null)
				{
					_m_oEditButton.Click += handler;
				}
			}
		}

		[AccessedThroughProperty("m_oDeleteButton")]
		private Button _m_oDeleteButton;
		

		private Button m_oDeleteButton
		{
			[DebuggerNonUserCode()]
			get
			{
				return _m_oDeleteButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler handler = new EventHandler(m_oDeleteButton_Click);
				if (_m_oDeleteButton != null)
				{
					_m_oDeleteButton.Click -= handler;
				}

				_m_oDeleteButton = value;
				if (_m_oDeleteButton != null)
				{
					_m_oDeleteButton.Click += handler;
				}
			}
		}

		[AccessedThroughProperty("m_oEditPlayerLabel")]
		private Label _m_oEditPlayerLabel;
		

		private Label m_oEditPlayerLabel
		{
			[DebuggerNonUserCode()]
			get
			{
				return _m_oEditPlayerLabel;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_m_oEditPlayerLabel = value;
			}
		}

		[AccessedThroughProperty("m_oEditPlayerNumber")]
		private TextBox _m_oEditPlayerNumber;
		

		private TextBox m_oEditPlayerNumber
		{
			[DebuggerNonUserCode()]
			get
			{
				return _m_oEditPlayerNumber;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				// This subscription routes keystrokes in the player number box through the digit
				// filter.
				KeyPressEventHandler handler = new KeyPressEventHandler(m_oEditPlayerNumber_KeyPress);
				if (_m_oEditPlayerNumber != null)
				{
					_m_oEditPlayerNumber.KeyPress -= handler;
				}

				_m_oEditPlayerNumber = value;
				if (_m_oEditPlayerNumber != null)
				{
					_m_oEditPlayerNumber.KeyPress += handler;
				}
			}
		}

		[AccessedThroughProperty("m_oEditPenaltyTime")]
		private TimeSelect _m_oEditPenaltyTime;
		

		private TimeSelect m_oEditPenaltyTime
		{
			[DebuggerNonUserCode()]
			get
			{
				return _m_oEditPenaltyTime;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_m_oEditPenaltyTime = value;
			}
		}

		[AccessedThroughProperty("m_oEditSaveButton")]
		private Button _m_oEditSaveButton;
		

		private Button m_oEditSaveButton
		{
			[DebuggerNonUserCode()]
			get
			{
				return _m_oEditSaveButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler handler = new EventHandler(m_oEditSaveButton_Click);
				if (_m_oEditSaveButton != null)
				{
					_m_oEditSaveButton.Click -= handler;
				}

				_m_oEditSaveButton = value;
				if (_m_oEditSaveButton != null)
				{
					_m_oEditSaveButton.Click += handler;
				}
			}
		}

		private System.Windows.Forms.Keys m_lClearKey;
		private System.Windows.Forms.Keys m_lStartStopPenaltyKey;
		
		/// <summary>
		/// True while the team's penalties are running as a whole. UpdateDisplay only auto-starts
		/// penalties while this is set.
		/// </summary>
		private bool m_AllRunning;
		private TimeSpan m_oMaxPenaltyTime;
		/// <summary>
		/// When set together with m_AllRunning, UpdateDisplay starts any stopped, non-empty penalty
		/// in a running position, not only ones freed up by a finished penalty.
		/// </summary>
		private bool m_AutoStartRunningTimesWhenRunning;
		/// <summary>
		/// Positions whose Running is being switched on inside UpdateDisplay. A nested pass reached
		/// during that switch sees the key and leaves the position alone.
		/// </summary>
		private Dictionary<int, bool> m_oStartingPenaltyIndexes = new Dictionary<int, bool>();
		/// <summary>
		/// Last count reported by PenaltyCountChanged. It starts at 0, so the first event fires
		/// only once a non-empty penalty exists.
		/// </summary>
		private long m_lPrevPenaltyCount = 0L;
	public delegate void EditingPenaltyEventHandler();
		
		

	/// <summary>
	/// Raised before the edit fields are enabled for an add or an edit.
	/// </summary>
	public event EditingPenaltyEventHandler EditingPenalty
	{
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
		add
		{
			EditingPenaltyEvent = (EditingPenaltyEventHandler) System.Delegate.Combine(EditingPenaltyEvent, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
		remove
		{
			EditingPenaltyEvent = (EditingPenaltyEventHandler) System.Delegate.Remove(EditingPenaltyEvent, value);
		}
	}

private enum EditingState
		{
			None,
			Add,
			Edit
		}	    

		/// <summary>
		/// Decides whether the save button adds a new penalty, edits m_oEditingHandler, or does
		/// nothing.
		/// </summary>
		private EditingState m_lEditingState;
		private PenaltyHandler m_oEditingHandler = null;
		private EditingPenaltyEventHandler EditingPenaltyEvent;
	public delegate void PenaltyCountChangedEventHandler(long NewCount);

	/// <summary>
	/// Raised with the new count of non-empty penalties when an UpdateDisplay pass changes it.
	/// </summary>
	public event PenaltyCountChangedEventHandler PenaltyCountChanged
	{
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
		add
		{
			PenaltyCountChangedEvent = (PenaltyCountChangedEventHandler) System.Delegate.Combine(PenaltyCountChangedEvent, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
		remove
		{
			PenaltyCountChangedEvent = (PenaltyCountChangedEventHandler) System.Delegate.Remove(PenaltyCountChangedEvent, value);
		}
	}
	public delegate void RunningChangingEventHandler(TeamPenaltiesHandler sender, int PenaltyIndex, bool NewRunning);

	/// <summary>
	/// Raised with the penalty's 1-based position when its timer is about to start or stop.
	/// </summary>
	public event RunningChangingEventHandler RunningChanging
	{
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
		add
		{
			RunningChangingEvent = (RunningChangingEventHandler) System.Delegate.Combine(RunningChangingEvent, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
		remove
		{
			RunningChangingEvent = (RunningChangingEventHandler) System.Delegate.Remove(RunningChangingEvent, value);
		}
	}
		private PenaltyCountChangedEventHandler PenaltyCountChangedEvent;
		private RunningChangingEventHandler RunningChangingEvent;
		/// <summary>
		/// One penalty: a player number and a countdown time, plus the display slot and grid row it
		/// is currently shown on.
		/// </summary>
		private class PenaltyHandler
		{
		public delegate void RunningChangingEventHandler(PenaltyHandler sender, bool NewRunning);
			
			
			public NumberHandler PlayerNumber;
			

		
		[AccessedThroughProperty("PenaltyTime")]
		private TimeHandler _PenaltyTime;
			
			public virtual TimeHandler PenaltyTime
			{
				[DebuggerNonUserCode()]
				get
				{
					return _PenaltyTime;
				}
				[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
				set
				{
					// Replacing the TimeHandler moves the RunningChanging subscription to the new
					// one, so its start and stop are still forwarded.
					TimeHandler.RunningChangingEventHandler handler = new TimeHandler.RunningChangingEventHandler(PenaltyTime_RunningChanging);
					if (_PenaltyTime != null)
					{
						_PenaltyTime.RunningChanging -= handler;
					}

					_PenaltyTime = value;
					if (_PenaltyTime != null)
					{
						_PenaltyTime.RunningChanging += handler;
					}
				}
			}

			private PenaltyIndex m_oAttachedIndex = null;
			private DataGridViewRow m_oAttachedGridRow = null;
	public event RunningChangingEventHandler RunningChanging
	{
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
		add
		{
			RunningChangingEvent = (RunningChangingEventHandler) System.Delegate.Combine(RunningChangingEvent, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
		remove
		{
			RunningChangingEvent = (RunningChangingEventHandler) System.Delegate.Remove(RunningChangingEvent, value);
		}
	}
			private RunningChangingEventHandler RunningChangingEvent;
	/// <summary>
	/// Builds the number and time handlers. With TimeEmpty the given time is set and then cleared,
	/// which is how empty placeholder penalties are made.
	/// </summary>
	public PenaltyHandler(string NewPlayerNumber, ref TimeSpan NewPenaltyTime, bool TimeEmpty, System.Windows.Forms.Keys ClearKey, TimeSpan MaxPenaltyTime)
			{
				this.PlayerNumber = new NumberHandler(0L, 99L, true, false, false);
				this.PlayerNumber.Value = NewPlayerNumber;
				this.PlayerNumber.ClearKey = ClearKey;
				this.PenaltyTime = new TimeHandler(MaxPenaltyTime, true, 2L);
				this.PenaltyTime.Time = NewPenaltyTime;
				if (TimeEmpty)
				{
					this.PenaltyTime.ClearTime();
				}
				this.PenaltyTime.ClearKey = ClearKey;
			}
			
			
			public PenaltyIndex AttachedIndex
			{
				get
				{
					return this.m_oAttachedIndex;
				}
			}
			
			public DataGridViewRow AttachedGridRow
			{
				get
				{
					return this.m_oAttachedGridRow;
				}
			}
			
			/// <summary>
			/// A penalty is empty only when it has neither a player number nor a time. Empty
			/// penalties are the gaps that UpdateDisplay squeezes out.
			/// </summary>
			public bool Empty
			{
				get
				{
					if ((Operators.CompareString(this.PlayerNumber.Value, "", false) != 0) || (!this.PenaltyTime.TimeEmpty))
					{
						return false;
					}
					return true;
				}
			}
			
			/// <summary>
			/// Detaches from any previous slot first, so two slots never both follow this penalty.
			/// A null slot leaves the penalty unattached. Displays added to the slot later are
			/// attached by AddDisplay, not here.
			/// </summary>
			public void AttachToIndex(ref PenaltyIndex ThePenaltyIndex)
			{
				if ((this.m_oAttachedIndex != null))
				{
					this.DetachFromIndex();
				}
				if ((ThePenaltyIndex == null))
				{
					return;
				}
				foreach (PenaltyDisplay oDisplay in ThePenaltyIndex.Displays)
				{
					PenaltyDisplay oAttachDisplay = oDisplay;
					this.AttachToDisplay(ref oAttachDisplay);
				}
				this.m_oAttachedIndex = ThePenaltyIndex;
			}
			
			public void DetachFromIndex()
			{
				if ((this.m_oAttachedIndex == null))
				{
					return;
				}
				foreach (PenaltyDisplay oDisplay in this.m_oAttachedIndex.Displays)
				{
					PenaltyDisplay oDetachDisplay = oDisplay;
					this.DetachFromDisplay(ref oDetachDisplay);
				}
				this.m_oAttachedIndex = null;
			}
			
			/// <summary>
			/// The player number LED is optional and is skipped when null. The time LED is always
			/// used.
			/// </summary>
			public void AttachToDisplay(ref PenaltyDisplay oPenaltyDisplay)
			{
				if (oPenaltyDisplay.PlayerNumber != null)
				{
					this.PlayerNumber.AddLEDNumber(ref oPenaltyDisplay.PlayerNumber);
				}
				this.PenaltyTime.AddLEDTime(ref oPenaltyDisplay.PenaltyTime);
			}
			
			public void DetachFromDisplay(ref PenaltyDisplay oPenaltyDisplay)
			{
				if (oPenaltyDisplay.PlayerNumber != null)
				{
					this.PlayerNumber.RemoveLEDNumber(ref oPenaltyDisplay.PlayerNumber);
				}
				this.PenaltyTime.RemoveLEDTime(ref oPenaltyDisplay.PenaltyTime);
			}
			
			/// <summary>
			/// Keeps the grid row in step with the penalty. An empty penalty, or ForceRemove, drops
			/// its row. Otherwise a blank row is created on demand, and each cell is written only
			/// when its text differs, so unchanged rows are not rewritten on every pass.
			/// </summary>
			public void UpdateList(ref DataGridView TheGrid, TimeSpan DisplayedTime, bool ForceRemove = false)
			{
				if ((TheGrid == null))
				{
					return;
				}
				if (this.Empty | ForceRemove)
				{
					if ((this.m_oAttachedGridRow != null))
					{
						TheGrid.Rows.Remove(this.m_oAttachedGridRow);
						this.m_oAttachedGridRow = null;
					}
				}
				else
				{
					if ((this.m_oAttachedGridRow == null))
					{
						this.m_oAttachedGridRow = TheGrid.Rows[TheGrid.Rows.Add(new object[] {"", ""})];
					}
					if ((Operators.ConditionalCompareObjectNotEqual(this.m_oAttachedGridRow.Cells[0].Value, this.PlayerNumber.Value, false)))
					{
						this.m_oAttachedGridRow.Cells[0].Value = this.PlayerNumber.Value;
					}
					string strDisplayedTime = this.FormatTimeForList(DisplayedTime, this.PenaltyTime.TimeEmpty);
					if ((Operators.ConditionalCompareObjectNotEqual(this.m_oAttachedGridRow.Cells[1].Value, strDisplayedTime, false)))
					{
						this.m_oAttachedGridRow.Cells[1].Value = strDisplayedTime;
					}
				}
			}
			
			private string FormatTimeForList(TimeSpan TheTime, bool TimeEmpty)
			{
				if (TimeEmpty)
				{
					return "";
				}
				// Adds just under one second of ticks so partial seconds round up. For example,
				// 1:30.2 left becomes 1:31.1999999 and shows as 1:31, and 0.1 seconds shows as
				// 0:01 rather than 0:00.
				TheTime = new TimeSpan(checked(TheTime.Ticks + 9999999L));
				return Conversions.ToString(TheTime.Minutes) + ":" + TheTime.Seconds.ToString().PadLeft(2, '0');
			}
			
			/// <summary>
			/// Re-raises the timer's start or stop with this penalty as sender, so the owner can
			/// work out its position.
			/// </summary>
			private void PenaltyTime_RunningChanging(bool NewRunning)
			{
				if ((RunningChangingEvent != null))
				{
					RunningChangingEvent(this, NewRunning);
				}
			}
		}
		/// <summary>
		/// One display slot: all the LED pairs that show whichever penalty currently sits at this
		/// position.
		/// </summary>
		private class PenaltyIndex
		{
		private Collection m_oDisplays;
			
			public PenaltyIndex()
			{
				this.m_oDisplays = new Collection();
			}
			
			public void AddDisplay(ref PenaltyDisplay NewDisplay)
			{
				this.m_oDisplays.Add(NewDisplay, null, null, null);
			}
			
			public void RemoveDisplay(int DisplayIndex)
			{
				this.m_oDisplays.Remove(DisplayIndex);
			}
			
			public Collection Displays
			{
				get
				{
					return this.m_oDisplays;
				}
			}
		}
		

        /// <summary>
        /// A pair of LEDs for one slot. PlayerNumber may be null when the slot shows only a time.
        /// </summary>
        private class PenaltyDisplay
		{
			public LEDNumber PlayerNumber;
			public LEDTime PenaltyTime;
			
			public PenaltyDisplay(ref LEDNumber NewPlayerNumber, ref LEDTime NewPenaltyTime)
			{
				this.PlayerNumber = NewPlayerNumber;
				this.PenaltyTime = NewPenaltyTime;
			}
		}
		
		/// <summary>
		/// RunningTimes caps how many penalties at the front may run at once. MaxPenaltyTime is
		/// passed to every penalty's TimeHandler.
		/// </summary>
		public TeamPenaltiesHandler(long RunningTimes, TimeSpan MaxPenaltyTime)
	{
		this.m_lRunningTimes = RunningTimes;
		this.m_oMaxPenaltyTime = MaxPenaltyTime;
	}
		
		public void SetListAndButtons(ref DataGridView TheList, ref Button AddButton, ref Button EditButton, ref Button DeleteButton)
		{
			this.m_oList = TheList;
			this.m_oAddButton = AddButton;
			this.m_oEditButton = EditButton;
			this.m_oDeleteButton = DeleteButton;
			this.UpdateListButtons();
		}
		
		/// <summary>
		/// The edit fields start disabled and are enabled only by an add or edit request.
		/// </summary>
		public void SetEditFields(ref Label PlayerLabel, ref TextBox PlayerNumber, ref TimeSelect PenaltyTime, ref Button SaveButton)
		{
			this.m_oEditPlayerLabel = PlayerLabel;
			this.m_oEditPlayerNumber = PlayerNumber;
			this.m_oEditPenaltyTime = PenaltyTime;
			this.m_oEditSaveButton = SaveButton;
			this.SetEditFieldsEnabled(false);
		}
		
		/// <summary>
		/// Drops any pending add or edit, so a later save click falls into the default case and
		/// does nothing.
		/// </summary>
		public void EditorTaken()
		{
			this.m_lEditingState = EditingState.None;
		}
		
		/// <summary>
		/// Only the first m_lRunningTimes penalties are started or stopped. The count is checked
		/// after each assignment, so with a limit of 0 the first penalty is still changed.
		/// </summary>
		public void SetAllRunning(bool NewRunning)
		{
			{
				long k = 0L;
				foreach (PenaltyHandler oHandler in this.m_oPenaltyHandlers)
				{
					oHandler.PenaltyTime.Running = NewRunning;
					k = checked(k + 1L);
					if ((k >= this.m_lRunningTimes))
					{
						this.m_AllRunning = NewRunning;
						return;
					}
				}
			}
			this.m_AllRunning = NewRunning;
		}
		
		/// <summary>
		/// Removes from the last position down so lower positions stay valid. Each removal may
		/// append an empty penalty to keep m_lMinimumHandlers, so display slots keep a penalty, and
		/// the final pass reattaches them all.
		/// </summary>
		public void ClearAllPenalties()
		{
			{
				int k = this.m_oPenaltyHandlers.Count;
				while (k >= 1)
				{
					this.RemovePenaltyHandler(k);
					k = checked(k - 1);
				}
			}
			this.UpdateDisplay(true);
		}
		
		/// <summary>
		/// Penalty time by 1-based position. An out-of-range position reads as zero and ignores
		/// writes. A write is followed by a display pass.
		/// </summary>
		[IndexerName("Time")]
		public TimeSpan this[int PenaltyIndex]
		{
			get
			{
				if ((!this.PenaltyIndexValid(PenaltyIndex)))
				{
					return System.TimeSpan.Zero;
				}
				{
					var oHandler = (PenaltyHandler)this.m_oPenaltyHandlers[PenaltyIndex];
					return oHandler.PenaltyTime.Time;
				}
			}
			set
			{
				if ((!this.PenaltyIndexValid(PenaltyIndex)))
				{
					return;
				}
				{
					var oHandler = (PenaltyHandler)this.m_oPenaltyHandlers[PenaltyIndex];
					oHandler.PenaltyTime.Time = value;
				}
				this.UpdateDisplay(false);
			}
		}

        /// <summary>
        /// Out-of-range positions count as empty.
        /// </summary>
        public bool get_TimeEmpty(int PenaltyIndex)
        {
            if ((!this.PenaltyIndexValid(PenaltyIndex)))
            {
                return true;
            }
            {
                var oHandler = (PenaltyHandler)this.m_oPenaltyHandlers[PenaltyIndex];
                return oHandler.PenaltyTime.TimeEmpty;
            }
        }
		
		public bool get_Running(int PenaltyIndex)
		{
			if ((!this.PenaltyIndexValid(PenaltyIndex)))
			{
				return false;
			}
			{
				var oHandler = (PenaltyHandler)this.m_oPenaltyHandlers[PenaltyIndex];
				return oHandler.PenaltyTime.Running;
			}
		}

        /// <summary>
        /// Unlike the indexer setter, no display pass follows this change.
        /// </summary>
        public void set_Running(int PenaltyIndex, bool value)
        {
            if ((!this.PenaltyIndexValid(PenaltyIndex)))
            {
                return;
            }
            {
                var oHandler = (PenaltyHandler)this.m_oPenaltyHandlers[PenaltyIndex];
                oHandler.PenaltyTime.Running = value;
            }
        }

        /// <summary>
        /// Clears the time without a display pass. The penalty becomes empty only if it also has no
        /// player number, and it is then compacted on the next UpdateDisplay.
        /// </summary>
        public void ClearTime(int PenaltyIndex)
        {
            if ((!this.PenaltyIndexValid(PenaltyIndex)))
            {
                return;
            }
            {
                var oHandler = (PenaltyHandler)this.m_oPenaltyHandlers[PenaltyIndex];
                oHandler.PenaltyTime.ClearTime();
            }
        }
		
		/// <summary>
		/// Setting the key pushes it to every existing penalty. New penalties pick it up from
		/// m_lClearKey when they are created.
		/// </summary>
		public System.Windows.Forms.Keys ClearKey
		{
			get
			{
				return this.m_lClearKey;
			}
			set
			{
				this.m_lClearKey = value;
				foreach (PenaltyHandler oHandler in this.m_oPenaltyHandlers)
				{
					oHandler.PlayerNumber.ClearKey = this.m_lClearKey;
					oHandler.PenaltyTime.ClearKey = this.m_lClearKey;
				}
			}
		}
		
		/// <summary>
		/// Key that toggles a penalty's timer when pressed on one of its LEDs; it is handled by
		/// Penalty_KeyDown.
		/// </summary>
		public System.Windows.Forms.Keys StartStopPenaltyKey
		{
			get
			{
				return this.m_lStartStopPenaltyKey;
			}
			set
			{
				this.m_lStartStopPenaltyKey = value;
			}
		}
		
		/// <summary>
		/// Counts only non-empty penalties, so placeholders kept for display slots are not counted.
		/// </summary>
		public long PenaltyCount
		{
			get
			{
				long lReturn = 0L;
				{
					foreach (PenaltyHandler oHandler in this.m_oPenaltyHandlers)
					{
						if ((!oHandler.Empty))
						{
							lReturn = checked(lReturn + 1L);
						}
					}
				}
				return lReturn;
			}
		}
		
		public bool AutoStartRunningTimesWhenRunning
		{
			get
			{
				return this.m_AutoStartRunningTimesWhenRunning;
			}
			set
			{
				this.m_AutoStartRunningTimesWhenRunning = value;
				this.UpdateDisplay(false);
			}
		}
		
		/// <summary>
		/// Valid positions run from 1 to the penalty count, matching the 1-based collection.
		/// </summary>
		private bool PenaltyIndexValid(int PenaltyIndex)
		{
			if ((PenaltyIndex > 0) && PenaltyIndex <= this.m_oPenaltyHandlers.Count)
			{
				return true;
			}
			return false;
		}
		
		private void RaisePenaltyCountChangedIfNeeded()
		{
			long lPenaltyCount = this.PenaltyCount;
			if ((lPenaltyCount != this.m_lPrevPenaltyCount))
			{
				this.m_lPrevPenaltyCount = lPenaltyCount;
				if ((PenaltyCountChangedEvent != null))
				{
					PenaltyCountChangedEvent(lPenaltyCount);
				}
			}
		}
		
		/// <summary>
		/// Creates slot IndexPosition and pads the penalty list with empty penalties until one
		/// exists at that position. For example, with one penalty and position 3, two empties are
		/// appended and the third is attached. The minimum penalty count rises to the position, so
		/// later removals keep the slot filled.
		/// </summary>
		private void AddPenaltyIndex(int IndexPosition)
		{
			PenaltyIndex oIndex = new PenaltyIndex();
			this.m_oPenaltyIndexes.Add(oIndex, Conversions.ToString(IndexPosition), null, null);
			if ((IndexPosition > this.m_oPenaltyHandlers.Count))
			{
				int iIndex;
				for (iIndex = checked(this.m_oPenaltyHandlers.Count + 1); iIndex <= IndexPosition; iIndex = checked(iIndex + 1))
				{
					PenaltyHandler oHandler = this.GetEmptyPenaltyHandler();
					int iNewIndex = 0;
					this.AddPenaltyHandler(ref oHandler, ref iNewIndex);
				}
			}
			{
				var oHandler = (PenaltyHandler)this.m_oPenaltyHandlers[IndexPosition];
				oHandler.AttachToIndex(ref oIndex);
			}
			if ((IndexPosition > this.m_lMinimumHandlers))
			{
				this.m_lMinimumHandlers = IndexPosition;
			}
		}
		
		/// <summary>
		/// Positions below 1 are ignored, and a slot is created on its first display. The penalty
		/// there is attached to the new LEDs directly, because AttachToIndex only covers displays
		/// present when it ran. The display is then recorded on the slot for later reattachment,
		/// and KeyDown on both LEDs feeds the start/stop key.
		/// </summary>
		public void AddDisplay(int PenaltyIndex, ref LEDNumber PlayerNumber, ref LEDTime PenaltyTime)
		{
			if ((PenaltyIndex < 1))
			{
				return;
			}
			if ((!this.m_oPenaltyIndexes.Contains(Conversions.ToString(PenaltyIndex))))
			{
				this.AddPenaltyIndex(PenaltyIndex);
			}
			PenaltyDisplay oPenaltyDisplay = new PenaltyDisplay(ref PlayerNumber, ref PenaltyTime);
			{
				var oHandler = (PenaltyHandler)this.m_oPenaltyHandlers[PenaltyIndex];
				oHandler.AttachToDisplay(ref oPenaltyDisplay);
				oHandler.AttachedIndex.AddDisplay(ref oPenaltyDisplay);
			}

            if( PlayerNumber != null )
            {
                PlayerNumber.KeyDown += Penalty_KeyDown;
            }
            PenaltyTime.KeyDown += Penalty_KeyDown;
        }
		
		/// <summary>
		/// Finds the display by reference on both LEDs, then detaches, forgets and unhooks it. The
		/// method returns right after removing, so the shrunken collection is never indexed past
		/// its end. A null PlayerNumber matches a display that has none.
		/// </summary>
		public void RemoveDisplay(ref LEDNumber PlayerNumber, ref LEDTime PenaltyTime)
		{
			foreach (PenaltyHandler oHandler in this.m_oPenaltyHandlers)
			{
				PenaltyIndex oIndex = oHandler.AttachedIndex;
				if ((oIndex != null))
				{
					int lDisplayIndex;
					int loopTo = oIndex.Displays.Count;
					for (lDisplayIndex = 1; lDisplayIndex <= loopTo; lDisplayIndex = checked(lDisplayIndex + 1))
					{
						PenaltyDisplay oDisplay = (PenaltyDisplay)oIndex.Displays[lDisplayIndex];
						if ((PlayerNumber == oDisplay.PlayerNumber) && PenaltyTime == oDisplay.PenaltyTime)
						{
							oHandler.DetachFromDisplay(ref oDisplay);
							oIndex.RemoveDisplay(lDisplayIndex);

                            if( PlayerNumber != null )
                            {
                                PlayerNumber.KeyDown -= Penalty_KeyDown;
                            }
                            PenaltyTime.KeyDown -= Penalty_KeyDown;
                            return;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Toggles the penalty currently attached to the slot whose LEDs sent the key. Penalties
		/// move between slots, so the lookup goes through each penalty's attached slot.
		/// </summary>
		private void Penalty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//First test to see if it is even our event
			if ((e.KeyCode == this.m_lStartStopPenaltyKey))
			{
				//It is our key, find our penalty and start/stop it
				foreach (PenaltyHandler oHandler in this.m_oPenaltyHandlers)
				{
					//If this display has an index attached
					PenaltyIndex oIndex = oHandler.AttachedIndex;
					if ((oIndex != null))
					{
						//Look at all of the attached displays to see if one of the event senders belongs to our display
						foreach (PenaltyDisplay oDisplay in oIndex.Displays)
						{
							if ((sender == oDisplay.PlayerNumber) || (sender == oDisplay.PenaltyTime))
							{
								//We found it! Start/stop it by switching the current running state of this
								oHandler.PenaltyTime.Running = !oHandler.PenaltyTime.Running;
								return;
							}
						}

					}
				}
			}
		}
		
		public void UpdateDisplay()
		{
			this.UpdateDisplay(false);
		}
		
		/// <summary>
		/// One pass over the penalties in order. An empty penalty marks the start of a gap. The
		/// next non-empty one removes the gap and resumes at the gap's start with bShifted set, so
		/// it and every later penalty are reattached to the slot for their new position. Finished
		/// timers are removed in place and counted in lStartingTimers, and a stopped penalty in a
		/// running position is then started to replace each one. Trailing empty penalties stay,
		/// since they keep display slots filled.
		/// </summary>
		private void UpdateDisplay(bool Shifted)
		{
			int lIndex = 1;
			bool bShifted = false;
			int lEmptyStartIndex = 0;
			int lStartingTimers = 0;
			bShifted = Shifted;
			while (lIndex <= this.m_oPenaltyHandlers.Count)
			{
				PenaltyHandler oHandler = (PenaltyHandler)this.m_oPenaltyHandlers[lIndex];
				
				if (oHandler.Empty)
				{
					if ((lEmptyStartIndex == 0))
					{
						lEmptyStartIndex = lIndex;
					}
					
				}
				else if ((lEmptyStartIndex > 0))
				{
					// Example: [A, empty, empty, B] reaching B at position 4 removes 3 and then 2,
					// giving [A, B], and B is processed again at position 2. A removal below
					// m_lMinimumHandlers appends an empty penalty at the end.
					int lDeleteIndex = checked(lIndex - 1);
					for (; lDeleteIndex >= lEmptyStartIndex; lDeleteIndex += -1)
					{
						this.RemovePenaltyHandler(lDeleteIndex);
					}
					lIndex = lEmptyStartIndex;
					lEmptyStartIndex = 0;
					bShifted = true;
					continue;
				}
				
				if ((bShifted))
				{
					// Reattaches even if the slot is unchanged. A position with no slot leaves the
					// penalty detached.
					oHandler.DetachFromIndex();
					if ((this.m_oPenaltyIndexes.Contains(Conversions.ToString(lIndex))))
					{
						var oIndex = ((PenaltyIndex)this.m_oPenaltyIndexes[Conversions.ToString(lIndex)]);
                        oHandler.AttachToIndex(ref oIndex);
					}
				}


                // The TimeHandler refreshes its LEDs and returns the time now shown, which drives
                // both the finish check and the grid text.
                TimeSpan oDisplayedTime = oHandler.PenaltyTime.UpdateDisplay();

				
				if (!oHandler.PenaltyTime.TimeEmpty && System.TimeSpan.Zero == oDisplayedTime) //Did our time just finish?
				{
					//Time just finished! Remove this penalty and set shifted to true
					RemovePenaltyHandler(lIndex);
					// lIndex is not advanced, so the penalty that moves into this position is
					// handled next and, with bShifted set, is reattached to this slot.
					lStartingTimers = checked(lStartingTimers + 1); //Count this time as needing start
					bShifted = true;
				}
				else
				{
					DataGridView oList = this.m_oList;
					oHandler.UpdateList(ref oList, oDisplayedTime, false);
					this.m_oList = oList;
					//Check to see if we need to start a running-time that is otherwise not running
					if ((this.m_AllRunning))
					{
						if ((lStartingTimers > 0) || this.m_AutoStartRunningTimesWhenRunning)
						{
							// Only positions within m_lRunningTimes are started, and each start
							// uses up one pending finish.
							if ((lIndex <= this.m_lRunningTimes) && !oHandler.PenaltyTime.TimeEmpty && !oHandler.PenaltyTime.Running && !this.m_oStartingPenaltyIndexes.ContainsKey(lIndex))
							{
								//this is a current running time, its time is not empty, its not running, and we have a starting time pending. This means someone just added a penalty - start him up!
								this.m_oStartingPenaltyIndexes[lIndex] = true;
								oHandler.PenaltyTime.Running = true;
								this.m_oStartingPenaltyIndexes.Remove(lIndex);
								lStartingTimers = checked(lStartingTimers - 1);
							}
						}
					}
					lIndex = checked(lIndex + 1);
				}
			}
			// Raised once per pass, after all removals, rather than once per removal.
			this.RaisePenaltyCountChangedIfNeeded();
		}
		
		/// <summary>
		/// New penalties are appended after any trailing empties, and the display pass squeezes
		/// those out so the new one moves up. For example, [A, empty, empty] with a minimum of 3
		/// becomes [A, B, empty], and B takes slot 2.
		/// </summary>
		public void AddPenalty(string PlayerNumber, TimeSpan PenaltyTime)
	{
		PenaltyHandler oHandler = new PenaltyHandler(PlayerNumber, ref PenaltyTime, false, this.m_lClearKey, this.m_oMaxPenaltyTime);
		int iIndex = 0;
		AddPenaltyHandler(ref oHandler, ref iIndex);
		this.UpdateDisplay(false);
	}

		/// <summary>
		/// Detaches the penalty from its slot, drops its grid row through ForceRemove, and unhooks
		/// every event before removal, so the removed penalty no longer triggers passes. If the
		/// list falls below m_lMinimumHandlers, an empty penalty is appended at the end.
		/// </summary>
		private void RemovePenaltyHandler(int iIndex)
		{
			PenaltyHandler oHandler = (PenaltyHandler)this.m_oPenaltyHandlers[iIndex];
			oHandler.DetachFromIndex();
			DataGridView oList = this.m_oList;
            oHandler.UpdateList(ref oList, System.TimeSpan.Zero, true);
			this.m_oList = oList;
			oHandler.PlayerNumber.ValueChanged -= this.PlayerNumber_ValueChanged;
			oHandler.PenaltyTime.TimeChanged -= this.PenaltyTime_TimeChanged;
			oHandler.PenaltyTime.TimeCleared -= this.PenaltyTime_TimeCleared;
			oHandler.RunningChanging -= this.PenaltyHandler_RunningChanging;
			this.m_oPenaltyHandlers.Remove(iIndex);
			if ((this.m_oPenaltyHandlers.Count < this.m_lMinimumHandlers))
			{
				PenaltyHandler oNewHandler = this.GetEmptyPenaltyHandler();
				int iNewIndex = 0;
				this.AddPenaltyHandler(ref oNewHandler, ref iNewIndex);
			}
		}
		
		/// <summary>
		/// A positive iIndex inserts before that 1-based position; otherwise the penalty is
		/// appended. Its change and running events are hooked, so edits on the LEDs reach
		/// UpdateDisplay and RunningChanging.
		/// </summary>
		private void AddPenaltyHandler(ref PenaltyHandler oHandler, ref int iIndex)
		{
			if ((iIndex > 0))
			{
				this.m_oPenaltyHandlers.Add(oHandler, null, iIndex, null);
			}
			else
			{
				this.m_oPenaltyHandlers.Add(oHandler, null, null, null);
			}
			oHandler.PlayerNumber.ValueChanged += this.PlayerNumber_ValueChanged;
			oHandler.PenaltyTime.TimeChanged += this.PenaltyTime_TimeChanged;
			oHandler.PenaltyTime.TimeCleared += this.PenaltyTime_TimeCleared;
			oHandler.RunningChanging += this.PenaltyHandler_RunningChanging;
		}
		
		/// <summary>
		/// This handler and the two below start a pass only for changes whose reason is UserEntry.
		/// Changes with other reasons are ignored here.
		/// </summary>
		private void PlayerNumber_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason)
		{
			if (Reason == NumberHandler.ValueChangedReason.UserEntry)
			{
				this.UpdateDisplay(false);
			}
		}
		
		private void PenaltyTime_TimeChanged(TimeSpan NewTime, TimeHandler.TimeChangedReason Reason)
		{
			if (Reason == TimeHandler.TimeChangedReason.UserEntry)
			{
				this.UpdateDisplay(false);
			}
		}
		
		private void PenaltyTime_TimeCleared(TimeHandler.TimeClearedReason Reason)
		{
			if (Reason == TimeHandler.TimeClearedReason.UserEntry)
			{
				this.UpdateDisplay(false);
			}
		}
		
		/// <summary>
		/// Maps the sender to its current 1-based position by reference, since positions shift. A
		/// penalty no longer in the list raises nothing.
		/// </summary>
		private void PenaltyHandler_RunningChanging(PenaltyHandler sender, bool NewRunning)
		{
			int i;
			int loopTo = this.m_oPenaltyHandlers.Count;
			for (i = 1; i <= loopTo; i = checked(i + 1))
			{
				if ((this.m_oPenaltyHandlers[i] == sender))
				{
					if ((this.RunningChangingEvent != null))
					{
						this.RunningChangingEvent(this, i, NewRunning);
					}
					return;
				}
			}
		}
		
		/// <summary>
		/// Builds an empty placeholder with no player number and a cleared time, using the current
		/// clear key and maximum time.
		/// </summary>
		private PenaltyHandler GetEmptyPenaltyHandler()
		{
			string PlayerNumber = "";
			TimeSpan PenaltyTime = System.TimeSpan.Zero;
			return new PenaltyHandler(PlayerNumber, ref PenaltyTime, true, this.m_lClearKey, this.m_oMaxPenaltyTime);
		}
		
		private void m_oAddButton_Click(object sender, EventArgs e)
		{
			this.AddPenaltyInEditFields();
		}
		
		/// <summary>
		/// Raises EditingPenalty before taking the fields. It then enables them cleared, with focus
		/// on the player number, or on the time when there is no number box.
		/// </summary>
		public void AddPenaltyInEditFields()
		{
			if ((this.EditingPenaltyEvent != null))
			{
				this.EditingPenaltyEvent();
			}
			this.m_lEditingState = EditingState.Add;
			this.SetEditFieldsEnabled(true);
		}
		
		/// <summary>
		/// Requires exactly one selected row. SetEditFieldsEnabled clears the fields, so it must
		/// run before they are filled with the chosen penalty's values.
		/// </summary>
		private void m_oEditButton_Click(object sender, EventArgs e)
		{
			if ((this.m_oList.SelectedRows.Count != 1))
			{
				return;
			}
			DataGridViewRow oRow = this.m_oList.SelectedRows[0];
			foreach (PenaltyHandler oHandler in this.m_oPenaltyHandlers)
			{
				if ((oHandler.AttachedGridRow == oRow))
				{
					if ((this.EditingPenaltyEvent != null))
					{
						this.EditingPenaltyEvent();
					}
					this.m_oEditingHandler = oHandler;
					this.m_lEditingState = EditingState.Edit;
					this.SetEditFieldsEnabled(true);
					if ((this.m_oEditPlayerNumber != null))
					{
						this.m_oEditPlayerNumber.Text = oHandler.PlayerNumber.Value;
					}
					this.m_oEditPenaltyTime.Time = oHandler.PenaltyTime.Time;
					return;
				}
			}
		}
		
		/// <summary>
		/// Each selected row is matched to its penalty, which is removed. The pass with Shifted set
		/// then reattaches the remaining penalties to their new slots.
		/// </summary>
		private void m_oDeleteButton_Click(object sender, EventArgs e)
		{
			if ((this.m_oList.SelectedRows.Count < 1))
			{
				return;
			}
			foreach (DataGridViewRow oRow in this.m_oList.SelectedRows)
			{
				int i;
				int loopTo = this.m_oPenaltyHandlers.Count;
				for (i = 1; i <= loopTo; i = checked(i + 1))
				{
					PenaltyHandler oHandler = (PenaltyHandler)this.m_oPenaltyHandlers[i];
					if ((oHandler.AttachedGridRow == oRow))
					{
						this.RemovePenaltyHandler(i);
						break;
					}
				}
			}
			this.UpdateDisplay(true);
		}
		
		/// <summary>
		/// In Add state, builds a new penalty from the fields and appends it; in Edit state, writes
		/// the fields into the chosen penalty. With no pending add or edit, nothing happens and the
		/// fields stay as they are. Otherwise the pass places the change, and the fields are then
		/// disabled and cleared.
		/// </summary>
		private void m_oEditSaveButton_Click(object sender, EventArgs e)
		{
            string PlayerNumber = "";
			switch (this.m_lEditingState)
			{
				case EditingState.Add:
					{
						if ((this.m_oEditPlayerNumber != null))
						{
							PlayerNumber = this.m_oEditPlayerNumber.Text;
						}
                        TimeSpan PenaltyTime = this.m_oEditPenaltyTime.Time;
                        PenaltyHandler oHandler = new PenaltyHandler(PlayerNumber, ref PenaltyTime, false, this.m_lClearKey, this.m_oMaxPenaltyTime);
                        this.m_oEditPenaltyTime.Time = PenaltyTime;
                        int iIndex = 0;
                        AddPenaltyHandler(ref oHandler, ref iIndex);
						break;
					}
				case EditingState.Edit:
					{
						if ((this.m_oEditingHandler != null))
						{
							if ((this.m_oEditPlayerNumber != null))
							{
								this.m_oEditingHandler.PlayerNumber.Value = this.m_oEditPlayerNumber.Text;
							}
							this.m_oEditingHandler.PenaltyTime.Time = this.m_oEditPenaltyTime.Time;
						}
						break;
					}
				default:
					return;
			}
			this.UpdateDisplay(false);
			this.m_lEditingState = EditingState.None;
			this.SetEditFieldsEnabled(false);
		}
		
		/// <summary>
		/// Both fields are cleared whenever they are enabled or disabled. A null control is simply
		/// skipped.
		/// </summary>
		private void SetEditFieldsEnabled(bool AreEnabled)
		{
			if ((this.m_oEditPlayerLabel != null))
			{
				this.m_oEditPlayerLabel.Enabled = AreEnabled;
			}
			if ((this.m_oEditPlayerNumber != null))
			{
				this.m_oEditPlayerNumber.Enabled = AreEnabled;
				this.m_oEditPlayerNumber.Text = "";
				if ((AreEnabled))
				{
					this.m_oEditPlayerNumber.Focus();
				}
			}
			if ((this.m_oEditPenaltyTime != null))
			{
				this.m_oEditPenaltyTime.Enabled = AreEnabled;
				this.m_oEditPenaltyTime.Time = System.TimeSpan.Zero;
				if ((AreEnabled) && (this.m_oEditPlayerNumber == null))
				{
					this.m_oEditPenaltyTime.Focus();
				}
			}
			if ((this.m_oEditSaveButton != null))
			{
				this.m_oEditSaveButton.Enabled = AreEnabled;
			}
		}
		
		/// <summary>
		/// Edit needs exactly one selected row; Delete needs at least one.
		/// </summary>
		private void UpdateListButtons()
		{
			if ((this.m_oList == null))
			{
				return;
			}
			int lRows = this.m_oList.SelectedRows.Count;
			if ((this.m_oEditButton != null))
			{
				this.m_oEditButton.Enabled = lRows == 1;
			}
			if ((this.m_oDeleteButton != null))
			{
				this.m_oDeleteButton.Enabled = lRows > 0;
			}
		}
		
		/// <summary>
		/// Blocks every typed character except digits and control keys such as Backspace.
		/// </summary>
		private void m_oEditPlayerNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((!char.IsDigit(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}
		}
		
		private void m_oList_SelectionChanged(object sender, EventArgs e)
		{
			this.UpdateListButtons();
		}
	}
}
