/*
 * Holds the scoreboard's controls, number handlers, remote numbers and web server behind
 * properties whose setters run synchronized on the form instance. Most setters only store the
 * reference. Those for the three base diamonds, the out LED, the twenty inning scores and the
 * at-bat pitch count first detach this form's handler from the old object and then attach it to
 * the new one, so the handler follows whatever is assigned. The other parts of the form go through
 * these properties: game flow writes the handlers' Value, RemoteInitialize builds the remote
 * numbers and the server from them, and ControllerJoin links the handlers to the control screen's
 * LEDs. Subscriptions made outside a setter stay on the object they were made on.
 */
using System;

namespace Baseball_Scoreboard_Pro
{
    internal partial class frmScoreboard : System.Windows.Forms.Form
    {

        /// <summary>
        /// The wrapper properties in this class share one shape: the getter returns the backing
        /// field and the setter stores it. The setters marked Synchronized take a lock on this form
        /// instance, but the getters take no lock, so a read can race a write made from another
        /// thread.
        /// </summary>
        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel12
        {
            get
            {
                return _TableLayoutPanel12;
            }

            // MethodImplOptions.Synchronized on an instance setter locks on "this", so any other
            // code that locks on the form object will block while a setter runs, and the reverse.
            // Removing the attribute drops that serialization for every caller of the setter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Storing a different panel here changes only what this property returns. The old
                // panel stays in its parent's Controls with all its children, and this assignment
                // adds the new one to no container.
                _TableLayoutPanel12 = value;
            }
        }

        /// <summary>
        /// ControllerCopyLook matches controls by their Name through Controls.Find, not by this
        /// property. A control screen LEDNumber with the same Name as the LED stored here takes its
        /// ForeColor, BackColor and DigitType each time ControllerApplyOptions runs.
        /// </summary>
        internal virtual GALRARIX.LED.LEDNumber LedNumber4
        {
            get
            {
                return _LedNumber4;
            }

            // Under Synchronized, two threads assigning this LED at once run one after the other.
            // The attribute does not move the call onto the UI thread, so the LED's own members
            // must still be used from the thread that created it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LedNumber4 = value;
            }
        }

        /// <summary>
        /// A control screen Label whose Name equals this label's Name gets its ForeColor and Text
        /// copied by ControllerCopyLook. Controls.Find is called with searchAllChildren true, so
        /// the label is found inside any panel or layout table of this form, not only at the top
        /// level.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label24
        {
            get
            {
                return _Label24;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label24 = value;
            }
        }

        /// <summary>
        /// A DiamondShape passes only its BackColor to a control screen DiamondShape of the same
        /// Name. Each branch in ControllerCopyLook checks the type of both controls, so a Name
        /// shared with a control of another type copies nothing.
        /// </summary>
        internal virtual GALRARIX.Common.DiamondShape DiamondShape10
        {
            get
            {
                return _DiamondShape10;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DiamondShape10 = value;
            }
        }

        /// <summary>
        /// When several controls under this form share one Name, Controls.Find returns them all and
        /// ControllerCopyLook uses only aSources[0]. Renaming a label to a name already in use can
        /// therefore change which control the control screen copies from.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label25
        {
            get
            {
                return _Label25;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label25 = value;
            }
        }

        /// <summary>
        /// Text copied to the control screen by ControllerCopyLook is taken once per
        /// ControllerApplyOptions call, so a later change of this label's Text does not show there
        /// by itself. lblPitchTeam is kept in step by its TextChanged subscription instead.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label26
        {
            get
            {
                return _Label26;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label26 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label27
        {
            get
            {
                return _Label27;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label27 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label28
        {
            get
            {
                return _Label28;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label28 = value;
            }
        }

        /// <summary>
        /// ControllerCopyLook copies Text between labels only. If this label's Name belongs to a
        /// control of another type on the control screen, the Label branch is skipped for that pair
        /// and the other control keeps its own text.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label29
        {
            get
            {
                return _Label29;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label29 = value;
            }
        }

        /// <summary>
        /// The setter accepts null. After that, every member access through Label30 throws
        /// NullReferenceException until a label is assigned again.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label30
        {
            get
            {
                return _Label30;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label30 = value;
            }
        }

        /// <summary>
        /// DigitType is copied as well as the colours, so a change of digit style on an LED here
        /// reaches a same-named control screen LED at the next ControllerApplyOptions, together
        /// with its ForeColor and BackColor.
        /// </summary>
        internal virtual GALRARIX.LED.LEDNumber LedNumber5
        {
            get
            {
                return _LedNumber5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LedNumber5 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label31
        {
            get
            {
                return _Label31;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label31 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label32
        {
            get
            {
                return _Label32;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label32 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label33
        {
            get
            {
                return _Label33;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label33 = value;
            }
        }

        /// <summary>
        /// ControllerCopyLook calls itself on each control screen child's Controls, so controls
        /// nested in layout tables are matched as well as top-level ones. A layout table itself
        /// copies nothing, since no branch handles its type.
        /// </summary>
        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel13
        {
            get
            {
                return _TableLayoutPanel13;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableLayoutPanel13 = value;
            }
        }

        /// <summary>
        /// A Panel matched by Name is passed over by ControllerCopyLook, because no branch there
        /// handles panels; only the controls inside it are compared. That is why pnlField's colour
        /// is copied by a separate assignment.
        /// </summary>
        internal virtual System.Windows.Forms.Panel Panel4
        {
            get
            {
                return _Panel4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
        }

        /// <summary>
        /// Unlike diaBase1, diaBase2 and diaBase3, this diamond's setter subscribes nothing.
        /// Clicking it raises no base handler through this class.
        /// </summary>
        internal virtual GALRARIX.Common.DiamondShape DiamondShape11
        {
            get
            {
                return _DiamondShape11;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DiamondShape11 = value;
            }
        }

        internal virtual GALRARIX.Common.DiamondShape DiamondShape12
        {
            get
            {
                return _DiamondShape12;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DiamondShape12 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label34
        {
            get
            {
                return _Label34;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label34 = value;
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel14
        {
            get
            {
                return _TableLayoutPanel14;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableLayoutPanel14 = value;
            }
        }

        /// <summary>
        /// The panel is stored as given. ControllerApplyOptions takes none of its colours from it:
        /// it reads the form's BackColor, shpOuter's BorderColor, pnlField's BackColor and
        /// MyHighlight's BackColor and Thickness.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlScoreboard
        {
            get
            {
                return _pnlScoreboard;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlScoreboard = value;
            }
        }

        /// <summary>
        /// If the control screen has a Label with this Name, ControllerCopyLook overwrites that
        /// label's own Text with this label's Text each time options are applied.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblField
        {
            get
            {
                return _lblField;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblField = value;
            }
        }

        /// <summary>
        /// ControllerApplyOptions reads this panel's BackColor directly, not through name matching,
        /// and assigns it to the control screen's pnlField. The getter must therefore return a live
        /// panel whenever the control screen is shown.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlField
        {
            get
            {
                return _pnlField;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlField = value;
            }
        }

        /// <summary>
        /// Assigning this property moves the Click subscription to the new control. Because the
        /// property is virtual, an override that does not call the base setter skips both
        /// unsubscribing and subscribing, and diaBase1_Click would then stop firing or fire from a
        /// stale control.
        /// </summary>
        internal virtual GALRARIX.Common.DiamondShape diaBase1
        {
            // Base1.AddDiamond in ControllerJoin receives the control screen's diamond, not this
            // property's value. Replacing the diamond stored here does not change what was handed
            // to Base1 there.
            get
            {
                return _diaBase1;
            }

            // The lock also makes the detach, store and attach steps one unit against other
            // synchronized setters on this form. Two threads assigning diaBase1 at once therefore
            // cannot interleave and leave a replaced control still subscribed.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate is built on every call. Removing it still detaches the earlier
                // one, because delegates compare equal when they have the same target and the same
                // method.
                EventHandler handler = diaBase1_Click;

                // On the first assignment the field is still null, so there is nothing to detach.
                // The guard lets the setter run without throwing in that case.
                if (_diaBase1 != null)
                {
                    // Detaching has to happen before the field is overwritten, because after that
                    // the old control can no longer be reached. If this step were skipped, a
                    // replaced control would keep raising diaBase1_Click on this form, and
                    // assigning the same control again would leave two subscriptions.
                    _diaBase1.Click -= handler;
                }

                _diaBase1 = value;

                // Assigning null detaches the old control and attaches nothing, so no base control
                // is wired after that.
                if (_diaBase1 != null)
                {
                    // If the same instance is assigned twice, the setter detaches and then
                    // reattaches it. It ends with exactly one subscription, not two.
                    _diaBase1.Click += handler;
                }
            }
        }

        /// <summary>
        /// This works the same way as diaBase1 but routes Click to diaBase2_Click. The handler name
        /// must match the property, or a click on one base would be handled as another.
        /// </summary>
        internal virtual GALRARIX.Common.DiamondShape diaBase2
        {
            get
            {
                return _diaBase2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Each base has its own handler method, so the three setters build different
                // delegates. Detaching one base never removes another base's subscription, even
                // when the same diamond control is assigned to two bases.
                EventHandler handler = diaBase2_Click;

                if (_diaBase2 != null)
                {
                    _diaBase2.Click -= handler;
                }

                _diaBase2 = value;

                if (_diaBase2 != null)
                {
                    _diaBase2.Click += handler;
                }
            }
        }

        /// <summary>
        /// This works the same way as diaBase1 but routes Click to diaBase3_Click.
        /// </summary>
        internal virtual GALRARIX.Common.DiamondShape diaBase3
        {
            get
            {
                return _diaBase3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // If the control already stored in diaBase2 is assigned here as well, that one
                // control carries both diaBase2_Click and diaBase3_Click, and a single click on it
                // raises both.
                EventHandler handler = diaBase3_Click;

                if (_diaBase3 != null)
                {
                    _diaBase3.Click -= handler;
                }

                _diaBase3 = value;

                if (_diaBase3 != null)
                {
                    _diaBase3.Click += handler;
                }
            }
        }

        /// <summary>
        /// Unlike the base diamonds, this control is wired on its Enter event, to
        /// HighlightElement_Enter, and not on Click. Swapping the control moves that Enter
        /// subscription, with the same rules: detach first, then attach, and only when the value is
        /// not null.
        /// </summary>
        internal virtual GALRARIX.LED.LEDNumber lednOut
        {
            // Among the LEDs in this class, only lednOut subscribes anything in its setter.
            // LedNumber4 and LedNumber5 store their value plainly.
            get
            {
                return _lednOut;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The Enter handler has the plain EventHandler signature, the same type used for
                // the diamond Click events.
                EventHandler handler = HighlightElement_Enter;

                if (_lednOut != null)
                {
                    // Enter, unlike Click, also fires when focus arrives by the keyboard, so
                    // HighlightElement_Enter can run without any mouse action.
                    _lednOut.Enter -= handler;
                }

                _lednOut = value;

                if (_lednOut != null)
                {
                    _lednOut.Enter += handler;
                }
            }
        }

        /// <summary>
        /// SetPitchingTeam writes this label's Text from the Home or Visitor option text.
        /// ControllerJoin subscribes lblPitchTeam_TextChanged to the label this getter returns at
        /// that moment, and the setter moves no subscription, so a label assigned later would not
        /// pass its text to the control screen.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblPitchTeam
        {
            get
            {
                return _lblPitchTeam;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblPitchTeam = value;
            }
        }

        /// <summary>
        /// The setter only stores the reference. It does nothing with a server instance that was
        /// assigned before, so any cleanup of the old server has to happen before a new one is
        /// assigned.
        /// </summary>
        internal virtual GALRARIX.HttpRemote.HttpRemoteServer m_oRemoteServer
        {
            // CloseScoreboard checks this for null before reading Running, so closing works even
            // when no server was created. RemoteInitialize assigns it, adds the content token
            // handler to it and then applies the remote options to it.
            get
            {
                return _m_oRemoteServer;
            }

            // RemoteInitialize passes a local copy of this reference by ref to
            // RemoteConfigureServerFromOptions and RemoteSetServerRunning. Any server those
            // methods assigned to their parameter would change only the local, and this property
            // would keep the earlier server.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oRemoteServer = value;
            }
        }

        /// <summary>
        /// This member is private and not virtual, unlike the internal virtual properties around
        /// it, so no derived form can replace or override it.
        /// </summary>
        private GALRARIX.HttpRemote.ContentTokenHandler m_oContentTokenHandler
        {
            // RemoteInitialize creates this handler with cRemoteContentToken and the innings table
            // and adds that same object to the server's ContentTokenHandlers. A handler assigned
            // here later is not added to that list, so the server goes on using the earlier one.
            get
            {
                return _m_oContentTokenHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oContentTokenHandler = value;
            }
        }

        /// <summary>
        /// Each per-inning number is wired on ValueChanged to a handler with the same name.
        /// Replacing the handler object moves the subscription, so the old handler stops reporting
        /// to this form. The delegate type is NumberHandler.ValueChangedEventHandler, not
        /// EventHandler.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore1H
        {
            // RemoteInitialize reads this getter to build m_oScore1HRemote, and ControllerJoin
            // links a control screen LED to each handler from AllNumbers. A handler swapped in
            // after those calls is linked to neither.
            get
            {
                return _hScore1H;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // As with the Click wiring, removing this freshly built delegate matches the one
                // added earlier, because the target and the method are the same.
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore1H_ValueChanged;

                // This guard keeps the first assignment, and any assignment made while the field
                // is null, from throwing. The unsubscribe has to come before the field is
                // overwritten.
                if (_hScore1H != null)
                {
                    _hScore1H.ValueChanged -= handler;
                }

                _hScore1H = value;

                // Assigning null leaves this inning with no ValueChanged subscription.
                if (_hScore1H != null)
                {
                    _hScore1H.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// These inning properties follow the same pattern as hScore1H, one per suffix and inning
        /// number, each with its own ValueChanged handler. When copying a block, the property, the
        /// field and the handler must all carry the same number and suffix, or changes would be
        /// reported to the wrong inning.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore1V
        {
            // aVisitor[0] is built from this handler's remote number, so it fills the Visitor cell
            // of the table row labelled Conversions.ToString(0 + 1), that is 1, right below the
            // bold heading row.
            get
            {
                return _hScore1V;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore1V_ValueChanged;

                if (_hScore1V != null)
                {
                    _hScore1V.ValueChanged -= handler;
                }

                _hScore1V = value;

                if (_hScore1V != null)
                {
                    _hScore1V.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// hScore2H's remote number sits at aHome[1], so it fills the Home cell of the row whose
        /// label is Conversions.ToString(1 + 1), that is 2.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore2H
        {
            get
            {
                return _hScore2H;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore2H_ValueChanged;

                if (_hScore2H != null)
                {
                    _hScore2H.ValueChanged -= handler;
                }

                _hScore2H = value;

                if (_hScore2H != null)
                {
                    _hScore2H.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// NewGameWithPrompt resets this handler together with every other one from AllNumbers by
        /// writing "0" to Value. Any ValueChanged that assignment raises reaches
        /// hScore2V_ValueChanged through this subscription.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore2V
        {
            get
            {
                return _hScore2V;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore2V_ValueChanged;

                if (_hScore2V != null)
                {
                    _hScore2V.ValueChanged -= handler;
                }

                _hScore2V = value;

                if (_hScore2V != null)
                {
                    _hScore2V.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// The page's -1 and +1 buttons and its set field for this inning are built by
        /// RemoteScoreContent from m_oScore3HRemote, which RemoteNumberNew created over this
        /// handler with the field name Score3H.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore3H
        {
            get
            {
                return _hScore3H;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore3H_ValueChanged;

                if (_hScore3H != null)
                {
                    _hScore3H.ValueChanged -= handler;
                }

                _hScore3H = value;

                if (_hScore3H != null)
                {
                    _hScore3H.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// The string Score3V passed to RemoteNumberNew alongside this handler names its remote
        /// number. Every inning and team gets its own string there, matching its handler.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore3V
        {
            get
            {
                return _hScore3V;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore3V_ValueChanged;

                if (_hScore3V != null)
                {
                    _hScore3V.ValueChanged -= handler;
                }

                _hScore3V = value;

                if (_hScore3V != null)
                {
                    _hScore3V.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// In ControllerJoin's LED list the home innings follow the ten visitor innings.
        /// lednScore4H is at index 10 + 3 = 13, so it goes to whichever handler AllNumbers returns
        /// at index 13.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore4H
        {
            get
            {
                return _hScore4H;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore4H_ValueChanged;

                if (_hScore4H != null)
                {
                    _hScore4H.ValueChanged -= handler;
                }

                _hScore4H = value;

                if (_hScore4H != null)
                {
                    _hScore4H.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// lednScore4V is at index 3 of ControllerJoin's LED list, the fourth of the visitor
        /// innings that fill indexes 0 to 9.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore4V
        {
            get
            {
                return _hScore4V;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore4V_ValueChanged;

                if (_hScore4V != null)
                {
                    _hScore4V.ValueChanged -= handler;
                }

                _hScore4V = value;

                if (_hScore4V != null)
                {
                    _hScore4V.ValueChanged += handler;
                }
            }
        }

        internal virtual GALRARIX.Handlers.NumberHandler hScore5H
        {
            get
            {
                return _hScore5H;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore5H_ValueChanged;

                if (_hScore5H != null)
                {
                    _hScore5H.ValueChanged -= handler;
                }

                _hScore5H = value;

                if (_hScore5H != null)
                {
                    _hScore5H.ValueChanged += handler;
                }
            }
        }

        internal virtual GALRARIX.Handlers.NumberHandler hScore5V
        {
            get
            {
                return _hScore5V;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore5V_ValueChanged;

                if (_hScore5V != null)
                {
                    _hScore5V.ValueChanged -= handler;
                }

                _hScore5V = value;

                if (_hScore5V != null)
                {
                    _hScore5V.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// RemoteInitialize reads this getter when it builds m_oScore6HRemote. Assigning a new
        /// handler after that call leaves the remote number built over the earlier handler.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore6H
        {
            get
            {
                return _hScore6H;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore6H_ValueChanged;

                if (_hScore6H != null)
                {
                    _hScore6H.ValueChanged -= handler;
                }

                _hScore6H = value;

                if (_hScore6H != null)
                {
                    _hScore6H.ValueChanged += handler;
                }
            }
        }

        internal virtual GALRARIX.Handlers.NumberHandler hScore6V
        {
            get
            {
                return _hScore6V;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore6V_ValueChanged;

                if (_hScore6V != null)
                {
                    _hScore6V.ValueChanged -= handler;
                }

                _hScore6V = value;

                if (_hScore6V != null)
                {
                    _hScore6V.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// lednScore7H is at index 10 + 6 = 16 of ControllerJoin's LED list.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore7H
        {
            get
            {
                return _hScore7H;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore7H_ValueChanged;

                if (_hScore7H != null)
                {
                    _hScore7H.ValueChanged -= handler;
                }

                _hScore7H = value;

                if (_hScore7H != null)
                {
                    _hScore7H.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// lednScore7V is at index 6 of ControllerJoin's LED list, and m_oScore7VRemote sits at
        /// aVisitor[6], which is table row 7.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore7V
        {
            get
            {
                return _hScore7V;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore7V_ValueChanged;

                if (_hScore7V != null)
                {
                    _hScore7V.ValueChanged -= handler;
                }

                _hScore7V = value;

                if (_hScore7V != null)
                {
                    _hScore7V.ValueChanged += handler;
                }
            }
        }

        internal virtual GALRARIX.Handlers.NumberHandler hScore8H
        {
            get
            {
                return _hScore8H;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore8H_ValueChanged;

                if (_hScore8H != null)
                {
                    _hScore8H.ValueChanged -= handler;
                }

                _hScore8H = value;

                if (_hScore8H != null)
                {
                    _hScore8H.ValueChanged += handler;
                }
            }
        }

        internal virtual GALRARIX.Handlers.NumberHandler hScore8V
        {
            get
            {
                return _hScore8V;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore8V_ValueChanged;

                if (_hScore8V != null)
                {
                    _hScore8V.ValueChanged -= handler;
                }

                _hScore8V = value;

                if (_hScore8V != null)
                {
                    _hScore8V.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// lednScore9H is at index 10 + 8 = 18 of ControllerJoin's LED list, the second to last of
        /// the home innings.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore9H
        {
            get
            {
                return _hScore9H;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore9H_ValueChanged;

                if (_hScore9H != null)
                {
                    _hScore9H.ValueChanged -= handler;
                }

                _hScore9H = value;

                if (_hScore9H != null)
                {
                    _hScore9H.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// lednScore9V is at index 8 of ControllerJoin's LED list, and its remote number at
        /// aVisitor[8] fills row 9 of the table.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore9V
        {
            get
            {
                return _hScore9V;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore9V_ValueChanged;

                if (_hScore9V != null)
                {
                    _hScore9V.ValueChanged -= handler;
                }

                _hScore9V = value;

                if (_hScore9V != null)
                {
                    _hScore9V.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// This is the same pattern for inning 10. The handler name must stay
        /// hScore10H_ValueChanged to match.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore10H
        {
            // The tenth inning is the last table row. i reaches 9 at aVisitor.Length - 1 with both
            // arrays ten long, and the row label is 9 + 1 = 10.
            get
            {
                return _hScore10H;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore10H_ValueChanged;

                if (_hScore10H != null)
                {
                    _hScore10H.ValueChanged -= handler;
                }

                _hScore10H = value;

                if (_hScore10H != null)
                {
                    _hScore10H.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// This is the same pattern for inning 10. The handler name must stay
        /// hScore10V_ValueChanged to match.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hScore10V
        {
            // lednScore10V closes the visitor run at index 9 of ControllerJoin's LED list. Index
            // 10 starts the home innings with lednScore1H.
            get
            {
                return _hScore10V;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hScore10V_ValueChanged;

                if (_hScore10V != null)
                {
                    _hScore10V.ValueChanged -= handler;
                }

                _hScore10V = value;

                if (_hScore10V != null)
                {
                    _hScore10V.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// The total and count handlers from here on use plain setters and subscribe to no
        /// ValueChanged event through their property. Swapping one of these objects does not carry
        /// over any event wiring, and any subscription made elsewhere stays on the old object.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hRunsH
        {
            // ControllerJoin hands index 20 of AllNumbers the control screen's lednRunsV and index
            // 21 its lednRunsH, so the run totals come right after the twenty inning scores in
            // that order.
            get
            {
                return _hRunsH;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _hRunsH = value;
            }
        }

        internal virtual GALRARIX.Handlers.NumberHandler hRunsV
        {
            get
            {
                return _hRunsV;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _hRunsV = value;
            }
        }

        /// <summary>
        /// The hit totals take indexes 22 (lednHitsV) and 23 (lednHitsH) of ControllerJoin's LED
        /// list.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hHitsH
        {
            get
            {
                return _hHitsH;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _hHitsH = value;
            }
        }

        internal virtual GALRARIX.Handlers.NumberHandler hHitsV
        {
            get
            {
                return _hHitsV;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _hHitsV = value;
            }
        }

        /// <summary>
        /// The error totals take indexes 24 (lednErrV) and 25 (lednErrH). The ControllerJoin loop
        /// runs to aHandlers.Length over a thirty-entry LED array, so AllNumbers and that array
        /// must keep the same length and order.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hErrH
        {
            get
            {
                return _hErrH;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _hErrH = value;
            }
        }

        internal virtual GALRARIX.Handlers.NumberHandler hErrV
        {
            get
            {
                return _hErrV;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _hErrV = value;
            }
        }

        /// <summary>
        /// The ball, strike and out numbers use plain setters too. Nothing in the setter reacts
        /// when their value changes.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hBall
        {
            // Each press of the ball key runs AddOne on this handler. Conversion.Val reads "2" as
            // 2 and the sum 3 is written back as "3"; an empty or non-numeric value reads as 0 and
            // becomes "1". AddOne sets no upper limit, and BatterNew and InningNextHalf reset the
            // count to "0".
            get
            {
                return _hBall;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _hBall = value;
            }
        }

        internal virtual GALRARIX.Handlers.NumberHandler hStrike
        {
            // BatterNew and InningNextHalf both write "0" here; InningNextHalf also clears hOut
            // and turns off the three bases.
            get
            {
                return _hStrike;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _hStrike = value;
            }
        }

        internal virtual GALRARIX.Handlers.NumberHandler hOut
        {
            // The out key adds one here through AddOne. InningNextHalf, run by the new-inning key,
            // clears it along with the ball and strike counts and the bases.
            get
            {
                return _hOut;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _hOut = value;
            }
        }

        /// <summary>
        /// Among the non-inning numbers, only the at-bat pitch count is wired here, to
        /// hPitchCountAtBat_ValueChanged. It uses the same detach-then-attach rules and null guards
        /// as the inning numbers.
        /// </summary>
        internal virtual GALRARIX.Handlers.NumberHandler hPitchCountAtBat
        {
            // ControllerJoin calls hPitchCountAtBat_ValueChanged directly with the current Value
            // and the reason ValueProperty, so a newly joined control screen shows the count
            // without waiting for a change to raise this subscription.
            get
            {
                return _hPitchCountAtBat;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Removing this delegate detaches the one added by an earlier assignment, for the
                // same reason as the inning setters: the target and the method match.
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler handler = hPitchCountAtBat_ValueChanged;

                if (_hPitchCountAtBat != null)
                {
                    _hPitchCountAtBat.ValueChanged -= handler;
                }

                // InningNextHalf keeps this Value, switches the pitching team and then writes the
                // other team's stored count here, or "0" when the pitch count is not shown. With
                // the home count at 45 and the visitors' at 30, this becomes 30 and 45 is stored
                // for later.
                _hPitchCountAtBat = value;

                if (_hPitchCountAtBat != null)
                {
                    _hPitchCountAtBat.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// These remote number holders are private and non-virtual, and their setters only store
        /// the reference. They subscribe to nothing, so any link between a remote number and its
        /// inning has to be made outside these setters.
        /// </summary>
        private GALRARIX.HttpRemote.RemoteNumber m_oScore1HRemote
        {
            // RemoteInitialize stores into this property and reads it straight back into the aHome
            // array. A table row holds the object assigned at that moment, and a later assignment
            // changes the property but not the row.
            get
            {
                return _m_oScore1HRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore1HRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore1VRemote
        {
            // RemoteScoreContent asks this number for a -1 button and a +1 button, grouped
            // together, and an entry field with the argument 50, all in one list in the Visitor
            // cell of row 1.
            get
            {
                return _m_oScore1VRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore1VRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore2HRemote
        {
            get
            {
                return _m_oScore2HRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore2HRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore2VRemote
        {
            get
            {
                return _m_oScore2VRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore2VRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore3HRemote
        {
            get
            {
                return _m_oScore3HRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore3HRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore3VRemote
        {
            get
            {
                return _m_oScore3VRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore3VRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore4HRemote
        {
            get
            {
                return _m_oScore4HRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore4HRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore4VRemote
        {
            get
            {
                return _m_oScore4VRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore4VRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore5HRemote
        {
            get
            {
                return _m_oScore5HRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore5HRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore5VRemote
        {
            get
            {
                return _m_oScore5VRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore5VRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore6HRemote
        {
            get
            {
                return _m_oScore6HRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore6HRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore6VRemote
        {
            get
            {
                return _m_oScore6VRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore6VRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore7HRemote
        {
            get
            {
                return _m_oScore7HRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore7HRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore7VRemote
        {
            get
            {
                return _m_oScore7VRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore7VRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore8HRemote
        {
            get
            {
                return _m_oScore8HRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore8HRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore8VRemote
        {
            get
            {
                return _m_oScore8VRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore8VRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore9HRemote
        {
            get
            {
                return _m_oScore9HRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore9HRemote = value;
            }
        }

        private GALRARIX.HttpRemote.RemoteNumber m_oScore9VRemote
        {
            get
            {
                return _m_oScore9VRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore9VRemote = value;
            }
        }

        /// <summary>
        /// This is the same plain-store pattern as the other remote numbers. Assigning a new
        /// instance does nothing with the one it replaces.
        /// </summary>
        private GALRARIX.HttpRemote.RemoteNumber m_oScore10HRemote
        {
            // This number is read into aHome[9], the Home cell of the tenth and last inning row.
            get
            {
                return _m_oScore10HRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore10HRemote = value;
            }
        }

        /// <summary>
        /// Backing store for m_oScore10VRemote. RemoteInitialize sets it through the property and
        /// reads it into aVisitor[9], the last entry of the ten-element array whose Length bounds
        /// the table loop.
        /// </summary>
        private GALRARIX.HttpRemote.RemoteNumber _m_oScore10VRemote;

        private GALRARIX.HttpRemote.RemoteNumber m_oScore10VRemote
        {
            get
            {
                return _m_oScore10VRemote;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oScore10VRemote = value;
            }
        }
    }
}
