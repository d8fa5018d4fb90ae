/*
 * Records a container's layout once and later rescales it uniformly when the container's client
 * size changes. RecordProps walks the control tree depth first and stores a flat collection of
 * ControlInfo values. Each value holds only the measurements its kind of control needs, and
 * ShapeContainers add their individual Shapes instead of themselves. StretchProps takes the
 * smaller of the width and height ratios between the current and recorded client size, scales
 * every saved value from its recorded original, and shifts top-level items by an offset that
 * centres the scaled layout. RecordProps must run before StretchProps, and a saved value of zero
 * means that property is left as it is.
 */
using System;
using System.Runtime.InteropServices;
using GALRARIX.CommonInterfaces;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

namespace GALRARIX.Common
{

    // Class that stretches controls as their holding form stretches.

    // Class for stretching
    internal class Stretch
    {
        // Container we're stretching
        private Control m_oContainer;
        // Fill space flag
        private bool m_FillSpace;
        // Our basis for stretching the controls contained within - the original
        // size of the container at the time we stored the properties.
        private Size m_oInitialSize;
        // Collection of contained controls' properties
        private Collection m_oSavedProps;
        // Collection of controls to skip
        private Collection m_oSkipControls;

        // Constructor
        public Stretch( ref Control MainContainer, [Optional, DefaultParameterValue(null)] ref Collection SkipControls ) {
            // The container is held by reference, so StretchProps later reads its live ClientSize.
            // The skip list given here is turned into names once and applies only while recording;
            // StretchProps takes its own skip list on each call.
            m_oContainer = MainContainer;
            // Both recording walks test this name collection for null before using it, so a null
            // result means nothing is skipped during recording.
            m_oSkipControls = CommonFunctions.ControlCollectionToNameCollection( ref SkipControls );
        }

        // Record the container's and all controls on it and its child containers,
        // for later resizing.

        public void RecordProps()
        {
            // Uses the container's current client area as the baseline, so calling this after the
            // form has been resized makes that size the new 100% point.
            RecordProps( m_oContainer.ClientSize );
        }

        /// <summary>
        /// Replaces any earlier record wholesale: a fresh collection is built and the baseline size
        /// is reset, so a second call discards previous measurements rather than merging with them.
        /// Passing a size other than the current client size lets the caller choose the size that
        /// later proportions are measured against.
        /// </summary>
        public void RecordProps( Size OverrideSize )
        {
            // Establish the record store
            m_oSavedProps = new Collection();

            // Record the overall height and width
            m_oInitialSize = OverrideSize;

            // Record the dependent children
            RecordChildren( ref m_oContainer );
        }

        /// <summary>
        /// Depth-first walk that appends one ControlInfo per supported control in visiting order,
        /// so each parent comes before its children in m_oSavedProps. StretchProps walks the same
        /// order, so a container is resized before its children are repositioned.
        /// </summary>
        private void RecordChildren( ref Control MyParent ) {

            // Only direct children are enumerated here; deeper levels come from the recursive call
            // at the bottom of the loop.
            foreach ( Control ThisControl in MyParent.Controls ) {
                // If it's in the Skip List, skip it.
                if ( m_oSkipControls != null && m_oSkipControls.Contains( ThisControl.Name ) ) {
                    // OK - skip it!
                } else {
                    // Record the UI's properties
                    object TheControl = ThisControl;
                    // Set basic values
                    ControlInfo MyControl = new ControlInfo();
                    // ControlInfo is a struct, so every field starts at zero. Fields the branches
                    // below leave alone stay zero, and StretchProps treats zero as not recorded
                    // and skips them.
                    MyControl.TheControl = TheControl;

                    // Controls implementing either stretch interface describe themselves and never
                    // reach the type-name switch, even if their class name would match a case
                    // there.
                    if ( ThisControl is IStretchControlStandard || ThisControl is IStretchControlCustom ) {
                        // Keep a couple of values

                        // Location
                        MyControl.Location = ThisControl.Location;

                        // Did some custom work inthe Recordprops, too
                        if ( ThisControl is IStretchControlCustom )
                            ( ThisControl as IStretchControlCustom ).RecordProps();

                        // Record the properties we stretch on
                        if ( ThisControl is IStretchControlStandard ) {
                            // AutomaticProperties is a flags value, and each set flag copies just
                            // one measurement. For example, Width without Height records Size as
                            // (w, 0), and StretchProps later rescales only the width while the
                            // control keeps its current height.
                            StretchControlProperties StylesToStretch = ( ThisControl as IStretchControlStandard ).AutomaticProperties;
                            if ( StylesToStretch.HasFlag( StretchControlProperties.Width ) )
                                MyControl.Size.Width = ThisControl.Width;

                            if ( StylesToStretch.HasFlag( StretchControlProperties.Height ) )
                                MyControl.Size.Height = ThisControl.Height;

                            // Margin and padding sides are copied one at a time for the same
                            // reason: an unflagged side stays zero and keeps whatever value the
                            // control has when stretching.
                            if ( StylesToStretch.HasFlag( StretchControlProperties.MarginLeft ) )
                                MyControl.Margin.Left = ThisControl.Margin.Left;
                            if ( StylesToStretch.HasFlag( StretchControlProperties.MarginTop ) )
                                MyControl.Margin.Top = ThisControl.Margin.Top;
                            if ( StylesToStretch.HasFlag( StretchControlProperties.MarginRight ) )
                                MyControl.Margin.Right = ThisControl.Margin.Right;
                            if ( StylesToStretch.HasFlag( StretchControlProperties.MarginBottom ) )
                                MyControl.Margin.Bottom = ThisControl.Margin.Bottom;

                            if ( StylesToStretch.HasFlag( StretchControlProperties.PaddingLeft ) )
                                MyControl.Padding.Left = ThisControl.Padding.Left;
                            if ( StylesToStretch.HasFlag( StretchControlProperties.PaddingTop ) )
                                MyControl.Padding.Top = ThisControl.Padding.Top;
                            if ( StylesToStretch.HasFlag( StretchControlProperties.PaddingRight ) )
                                MyControl.Padding.Right = ThisControl.Padding.Right;
                            if ( StylesToStretch.HasFlag( StretchControlProperties.PaddingBottom ) )
                                MyControl.Padding.Bottom = ThisControl.Padding.Bottom;

                            // Font.Size is in the font's own unit, and GetAdjustedFont rebuilds
                            // the font with that same unit, so the recorded size and the scaled
                            // size stay comparable.
                            if ( StylesToStretch.HasFlag( StretchControlProperties.FontSize ) )
                                MyControl.FontFontSize = ThisControl.Font.Size;
                        }

                    } else {
                        // No - go to our bespoke list
                        string sTypeName = Information.TypeName( TheControl );
                        // Information.TypeName gives the runtime class name without its namespace,
                        // so matching is by exact class name. A class derived from Button under
                        // another name, for instance, falls to the default branch.
                        switch ( sTypeName ) {
                            // The LED controls record Location rather than Bounds, so Size stays
                            // empty and StretchProps never sets their size directly. Their integer
                            // font size, digit font, spacing and paddings are scaled instead,
                            // along with the location.
                            case "LEDNumber":
                                GALRARIX.LED.LEDNumber oLED = ( GALRARIX.LED.LEDNumber ) ThisControl;
                                MyControl.Location = oLED.Location;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.FontSize = oLED.FontSize;
                                MyControl.FontDigitFontSize = oLED.FontDigitFont.Size;
                                MyControl.Spacing = oLED.Spacing;
                                MyControl.PaddingHoriz = oLED.PaddingHoriz;
                                MyControl.PaddingVertical = oLED.PaddingVertical;
                                break;
                            // LEDTime records PaddingSeparator in addition to the same set of
                            // values recorded for LEDNumber.
                            case "LEDTime":
                                GALRARIX.LED.LEDTime oLEDTime = ( GALRARIX.LED.LEDTime ) ThisControl;
                                MyControl.Location = oLEDTime.Location;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.FontSize = oLEDTime.FontSize;
                                MyControl.FontDigitFontSize = oLEDTime.FontDigitFont.Size;
                                MyControl.Spacing = oLEDTime.Spacing;
                                MyControl.PaddingHoriz = oLEDTime.PaddingHoriz;
                                MyControl.PaddingVertical = oLEDTime.PaddingVertical;
                                MyControl.PaddingSeparator = oLEDTime.PaddingSeparator;
                                break;
                            // Assigning Bounds fills both Location and Size through the
                            // ControlInfo property, so position and both dimensions are scaled
                            // later. These container and picture kinds record no font.
                            case "PictureBox":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                break;
                            case "PanelStack":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                break;
                            case "PanelStackPanel":
                            case "PowerPointShow":
                            case "MediaPlayer":
                            case "PlayVideo2":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                break;
                            case "Panel":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                break;
                            // GroupBox also records its font size, so its text scales along with
                            // its frame.
                            case "GroupBox":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                MyControl.FontFontSize = ThisControl.Font.Size;
                                break;
                            case "TableLayoutPanel":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                break;
                            case "Button":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                MyControl.FontFontSize = ThisControl.Font.Size;
                                break;
                            // Text-bearing standard controls get bounds, margin, padding and font
                            // size, so their text grows in step with their box.
                            case "TextBox":
                            case "Label":
                            case "LinkLabel":
                            case "ComboBox":
                            case "CheckBox":
                            case "NumericUpDown":
                            case "RadioButton":
                            case "CharacterLabel":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                MyControl.FontFontSize = ThisControl.Font.Size;
                                break;
                            // TriangleShape is cast from the object reference. Besides its bounds,
                            // it records BorderWidth, which StretchProps scales and then floors.
                            case "TriangleShape":
                                TriangleShape myTriangle = ( TriangleShape ) TheControl;
                                MyControl.Bounds = myTriangle.Bounds;
                                MyControl.Margin = myTriangle.Margin;
                                MyControl.Padding = myTriangle.Padding;
                                MyControl.BorderWidth = myTriangle.BorderWidth;
                                break;
                            // DiamondShape records only bounds and margin, so its padding is never
                            // scaled.
                            case "DiamondShape":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                break;
                            // DiamondField records Location rather than Bounds, so its Size is
                            // never set directly; its BaseSize and BaseSpacing are scaled instead.
                            case "DiamondField":
                                DiamondField oField = ( DiamondField ) TheControl;
                                MyControl.Location = ThisControl.Location;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                MyControl.BaseSize = oField.BaseSize;
                                MyControl.BaseSpacing = oField.BaseSpacing;
                                break;
                            // ShapeList keeps ShapeSize alongside its bounds, and StretchProps
                            // scales each of the two ShapeSize dimensions separately when it is
                            // positive.
                            case "ShapeList":
                                ShapeList oList = ( ShapeList ) TheControl;
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                MyControl.ShapeSize = oList.ShapeSize;
                                break;
                            // TimeSelect records Location rather than Bounds, so its overall size
                            // is not set directly. The three box widths are cast to int here and
                            // are scaled one by one later, like LabelWidth and the two font sizes.
                            case "TimeSelect":
                                GALRARIX.Options.TimeSelect oTS = ( GALRARIX.Options.TimeSelect ) TheControl;
                                MyControl.BoxWidthHours = ( int ) oTS.BoxWidthHours;
                                MyControl.BoxWidthMinutes = ( int ) oTS.BoxWidthMinutes;
                                MyControl.BoxWidthSeconds= ( int ) oTS.BoxWidthSeconds;
                                MyControl.LabelWidth = oTS.LabelWidth;
                                MyControl.LabelFontSize = oTS.LabelFont.Size;
                                MyControl.TimeFontSize = oTS.TimeFont.Size;
                                MyControl.Location = oTS.Location;
                                MyControl.Margin = ThisControl.Margin;
                                break;
                            case "ShapeContainer":
                                Microsoft.VisualBasic.PowerPacks.ShapeContainer oShapes = (Microsoft.VisualBasic.PowerPacks.ShapeContainer)ThisControl;
                                // The continue also bypasses the recursive RecordChildren call at
                                // the end of the loop, so the Shapes are reached only through
                                // RecordChildrenShapes. StretchProps never sets the container's
                                // own size or location.
                                RecordChildrenShapes( ref oShapes );
                                // Only its Shapes are recorded, not the container itself
                                continue;
                            case "ListView":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                MyControl.FontFontSize = ThisControl.Font.Size;

                                // Get the array started
                                System.Windows.Forms.ListView lv=(System.Windows.Forms.ListView)TheControl;
                                // The array length equals the column count (Count - 1 + 1). A
                                // ListView with no columns therefore gets an empty, non-null
                                // array, and the column loop in StretchProps runs zero times.
                                MyControl.ColumnWidths = new int[lv.Columns.Count - 1 + 1];

                                // Record the column contents
                                int nI, nINext;
                                // Inclusive loop from 0 to Count - 1 that copies each column's
                                // width at recording time. For example, three columns of 100, 80
                                // and 60 give {100, 80, 60}.
                                for ( nI = 0, nINext = lv.Columns.Count - 1;
                                        nI <= nINext; nI++ ) {
                                    MyControl.ColumnWidths[nI] = lv.Columns[nI].Width;
                                }
                                break;
                            // DataGridView records no overall font; instead, each of its five
                            // default cell styles is checked separately.
                            case "DataGridView":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;

                                System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)TheControl;
                                // A style with no Font of its own keeps a recorded size of zero,
                                // so StretchProps never assigns it a font and it stays unset.
                                if ( dgv.AlternatingRowsDefaultCellStyle.Font != null ) 
                                    MyControl.AlternatingRowFontSize = dgv.AlternatingRowsDefaultCellStyle.Font.Size;
                                if ( dgv.ColumnHeadersDefaultCellStyle.Font != null ) 
                                    MyControl.ColumnHeaderFontSize = dgv.ColumnHeadersDefaultCellStyle.Font.Size;
                                if ( dgv.DefaultCellStyle.Font != null ) 
                                    MyControl.DefaultFontSize = dgv.DefaultCellStyle.Font.Size;
                                if ( dgv.RowHeadersDefaultCellStyle.Font != null ) 
                                    MyControl.RowHeaderFontSize = dgv.RowHeadersDefaultCellStyle.Font.Size;
                                if ( dgv.RowsDefaultCellStyle.Font != null ) 
                                    MyControl.RowDefaultFontSize = dgv.RowsDefaultCellStyle.Font.Size;
                                break;
                            // TextScroll combines the standard text-control values with
                            // SpeedDistance, which is read through late binding. Late binding
                            // resolves the property by name at run time, and Conversions.ToLong
                            // converts the returned object.
                            case "TextScroll":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                MyControl.FontFontSize = ThisControl.Font.Size;

                                MyControl.SpeedDistance = Conversions.ToLong( Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet( TheControl, null, "SpeedDistance", new object[] {}, null, null, null ) );
                                break;
                            // Highlight records only ThicknessProportion, so its Size stays empty
                            // and StretchProps does not set its size.
                            case "Highlight":
                                Highlight oHLight = ( Highlight ) TheControl;
                                MyControl.ThicknessProportion = oHLight.ThicknessProportion;
                                break;
                            // ucBall is treated like the panel kinds: bounds, margin and padding
                            // only.
                            case "ucBall":
                                MyControl.Bounds = ThisControl.Bounds;
                                MyControl.Margin = ThisControl.Margin;
                                MyControl.Padding = ThisControl.Padding;
                                break;
                            default:
                                // Unknown types are neither recorded nor searched
                                continue;
                        }
                    }
                    // Add them to the saved value store.
                    m_oSavedProps.Add( MyControl );

                    // If this is a container and has children, call the routine recursively
                    if ( !( ThisControl is ISkipChildControls ) && ( ThisControl.HasChildren || ThisControl is Microsoft.VisualBasic.PowerPacks.ShapeContainer ) ) {
                        // Controls marked ISkipChildControls are not descended into, so their
                        // children are never recorded and StretchProps leaves them alone.
                        Control ChildParent = ThisControl;
                        // ChildParent is a separate local because a ref argument needs a variable;
                        // RecordChildren never reassigns its parameter.
                        RecordChildren( ref ChildParent );
                    }
                }
            }
        }

        // Since ShapeContainers get processed, their child Shapes need to be
        // recorded also
        // Only the border width, the bounds of SimpleShapes, the corner radius
        // of RectangleShapes and the end points of LineShapes are recorded
        private void RecordChildrenShapes( ref Microsoft.VisualBasic.PowerPacks.ShapeContainer ParentContainer ) {

            // Shapes come from the container's Shapes collection rather than Controls. Each shape
            // is checked against the same name skip list used for controls.
            foreach ( Microsoft.VisualBasic.PowerPacks.Shape oCurrentShape in ParentContainer.Shapes ) {
                // If it's in the Skip List, skip it.
                if ( m_oSkipControls != null && m_oSkipControls.Contains( oCurrentShape.Name ) ) {
                    // OK - skip it!
                } else {
                    // Var to hold
                    ControlInfo MyControl = new ControlInfo();

                    // Record the UI's properties
                    MyControl.TheControl = oCurrentShape;
                    // BorderWidth is recorded for every shape, lines included, so any shape with a
                    // positive border width has it scaled.
                    MyControl.BorderWidth = oCurrentShape.BorderWidth;

                    // A SimpleShape's Bounds fill Location and Size, so StretchProps resizes it
                    // and places it through the general location branch.
                    if ( oCurrentShape is Microsoft.VisualBasic.PowerPacks.SimpleShape ) {
                        Microsoft.VisualBasic.PowerPacks.SimpleShape Shape = ( Microsoft.VisualBasic.PowerPacks.SimpleShape ) oCurrentShape;

                        // Bounds for the sizeable Shapes:
                        MyControl.Bounds = Shape.Bounds;
                    }
                    // This is tested on its own rather than with else, because a RectangleShape is
                    // also a SimpleShape and needs both its bounds and its corner radius.
                    if ( oCurrentShape is Microsoft.VisualBasic.PowerPacks.RectangleShape ) {
                        Microsoft.VisualBasic.PowerPacks.RectangleShape Rectangle = ( Microsoft.VisualBasic.PowerPacks.RectangleShape ) oCurrentShape;

                        // Corner Radius
                        MyControl.CornerRadius = Rectangle.CornerRadius;
                    }
                    // A LineShape is not a SimpleShape, so it has no Bounds here. Its two end
                    // points are recorded instead, and StretchProps places it through a separate
                    // branch.
                    if ( oCurrentShape is Microsoft.VisualBasic.PowerPacks.LineShape ) {
                        Microsoft.VisualBasic.PowerPacks.LineShape Line = ( Microsoft.VisualBasic.PowerPacks.LineShape ) oCurrentShape;

                        // Start and End Points
                        MyControl.X1 = Line.X1;
                        MyControl.X2 = Line.X2;
                        MyControl.Y1 = Line.Y1;
                        MyControl.Y2 = Line.Y2;
                    }
                    // Add them to the saved value store.
                    m_oSavedProps.Add( MyControl );
                }
            }
        }

        // Stretch the controls.
        // Apply the stretch to the saved size values by calculating the sizing
        // factors for the container, then applying them to the start values for
        // children. Because child proportions stay the same, they don't need
        // to be applied separately.
        public void StretchProps( [Optional, DefaultParameterValue(null)] ref Collection SkipControls ) {

            // ********************************
            // Calculate proportions
            // ********************************

            // Holds the new location of each control
            Point PanelOffset = new Point( 0, 0 );

            // Get the current container size
            Size CurrentContainerSize = m_oContainer.ClientSize;

            // If it's blank, unusable because of a minimized form, return
            if ( CurrentContainerSize.IsEmpty )
                return;

            // If we don't have an initial size, return
            if ( m_oInitialSize.IsEmpty )
                return;

            // Zero the offset
            Point Offset = new Point( 0, 0 );
            // Zero the new value 
            Size NewValue= new Size( 0, 0 );

            // Get width and height stretching proportions
            double WidthProportion = ( double ) CurrentContainerSize.Width / m_oInitialSize.Width;
            double HeightProportion = ( double ) CurrentContainerSize.Height / m_oInitialSize.Height;
            // Taking the smaller ratio keeps the aspect ratio so the layout always fits. For a
            // recorded 800x600 and a current 1600x900, the ratios are 2.0 and 1.5, so Proportion
            // is 1.5 and the layout becomes 1200x900.
            double Proportion = Math.Min( WidthProportion, HeightProportion );
            // Both per-axis values are overwritten with the common factor, and only Proportion is
            // read from here on.
            WidthProportion = Proportion;
            HeightProportion = Proportion;

            // Get the offset that centres the stretched layout in the container.
            // We remain proportionate, with no distortion.
            Offset.X = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( ( CurrentContainerSize.Width - ( m_oInitialSize.Width * Proportion ) ) / 2 ) );
            // Continuing the example, Offset.X = Int((1600 - 800 * 1.5) / 2) = 200 and Offset.Y =
            // Int((900 - 600 * 1.5) / 2) = 0, so the spare width is split evenly left and right.
            // Conversion.Int floors, so an odd spare pixel ends up on the right or bottom.
            Offset.Y = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( ( CurrentContainerSize.Height - ( m_oInitialSize.Height * Proportion ) ) / 2 ) );

            // Now resize all the children. We can just go through the collection,
            // we don't have to be recursive.
            // Copy the skip collection to the one we want to use
            Collection UseSkipControls = CommonFunctions.ControlCollectionToNameCollection( ref SkipControls );

            // Saved entries are boxed struct copies, so this variable is only read; writing to it
            // would not change the stored record.
            ControlInfo MyControl;

            // A single flat pass in recording order replaces recursion. The early returns above
            // ensure RecordProps has run, so m_oSavedProps exists. Values set in this loop come
            // from the recorded originals, not the control's current values, so repeated calls at
            // the same client size give the same result without accumulated rounding.
            foreach ( object MyInfo in m_oSavedProps ) {
                // A null entry becomes an empty ControlInfo whose TheControl is null.
                MyControl = MyInfo != null ? ( ControlInfo ) MyInfo : new ControlInfo();

                // Defined by Microsoft.VisualBasic.Collection; we need the underlying
                // control to look at its properties.
                object oUnderlyingControl = MyControl.TheControl;

                // If skip list doesn't contain this control, resize it.
                if ( UseSkipControls != null && UseSkipControls.Contains( Conversions.ToString( Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oUnderlyingControl, null, "name", new object[] {}, null, null, null) ) ) ) {
                    // We are skipping this value
                } else {
                    // Controls sitting directly on the main container, or Shapes in a
                    // ShapeContainer on it, get the centring offset.
                    Control TheControl = null;
                    // Shapes are not Controls, so TheControl stays null for them and the margin,
                    // padding, custom-control and DataGridView steps are skipped. The late-bound
                    // steps still reach shapes by property name.
                    if ( oUnderlyingControl is Control ) {
                        TheControl = (Control)oUnderlyingControl;
                    }
                    // Late binding reads Parent from either a Control or a Shape. The == between
                    // two objects compares references, so this is true only for items sitting
                    // directly on the stretched container.
                    bool bParentIsInPanel = (Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oUnderlyingControl, null, "parent", new object[] {}, null, null, null) == m_oContainer);
                    // A Shape's parent is its ShapeContainer, so a shape counts as top level when
                    // that ShapeContainer sits directly on the container. Only top-level items get
                    // the centring offset, because deeper items are positioned relative to a
                    // parent that has itself been scaled.
                    if ( !bParentIsInPanel ) {
                        Control oParent = (Control)Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oUnderlyingControl, null, "parent", new object[] {}, null, null, null);
                        if ( oParent is Microsoft.VisualBasic.PowerPacks.ShapeContainer )
                            bParentIsInPanel = ( oParent.Parent == m_oContainer );
                    }

                    // If it's a custom control, and know it supports it, it has a first
                    // shot at doing the recaling
                    if ( TheControl is IStretchControlCustom )
                        ( TheControl as IStretchControlCustom ).StretchProps( Proportion );

                    // If the control is supposed to be resized (the width
                    // will be greater than 0), retrieve the current size,
                    // apply the stretching factor, and store it back.
                    if ( !MyControl.Size.Equals( Size.Empty ) ) {
                        // Only recorded dimensions change: the control's current size is read
                        // first, so a side recorded as zero keeps its present value.
                        object CurrentSize = Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oUnderlyingControl, null, "size", new object[] {}, null, null, null);
                        NewValue = CurrentSize == null ? new Size() : (Size)CurrentSize;
                        if ( MyControl.Size.Width > 0 ) {
                            // The width is rounded, then raised to at least 1 pixel. A recorded
                            // width of 120 at Proportion 1.5 becomes 180, while 1 at 0.3 rounds to
                            // 0 and is raised to 1.
                            NewValue.Width = Microsoft.VisualBasic.Conversion.Int( System.Math.Max( ( int )Math.Round( MyControl.Size.Width * Proportion ), 1 ) );
                        }
                        if ( MyControl.Size.Height > 0 ) {
                            NewValue.Height = Microsoft.VisualBasic.Conversion.Int( System.Math.Max( ( int )Math.Round( MyControl.Size.Height * Proportion ), 1 ) );
                        }
                        // The whole Size is written back in one assignment, because Size is a
                        // value type and changing NewValue alone would not affect the control.
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "size", new object[] {NewValue}, null, null);
                    }

                    // Check out the margin for proportionate change, if it's there (ie, is
                    // set to zero in the form design) leave it
                    if ( TheControl != null ) {
                        // Starts from the control's current margin, so any side recorded as zero
                        // keeps its present value. Positive sides are scaled and floored; for
                        // example, 5 at 1.5 gives 7.
                        Padding NewMargin = TheControl.Margin;

                        if ( MyControl.Margin.Left > 0 ) {
                            NewMargin.Left = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.Margin.Left * Proportion ) );
                        }
                        if ( MyControl.Margin.Top > 0 ) {
                            NewMargin.Top = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.Margin.Top * Proportion ) );
                        }
                        if ( MyControl.Margin.Right > 0 ) {
                            NewMargin.Right = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.Margin.Right * Proportion ) );
                        }
                        if ( MyControl.Margin.Bottom > 0 ) {
                            NewMargin.Bottom = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.Margin.Bottom * Proportion ) );
                        }

                        // Padding is a struct, so the edited copy must be assigned back for the
                        // change to take effect.
                        TheControl.Margin = NewMargin;
                    }

                    // Check out the padding for proportionate change, if it's there (ie, is
                    // set to zero in the form design) leave it
                    if ( TheControl != null ) {
                        // Same rule as the margin: a side recorded as zero is left untouched, and
                        // positive sides are scaled and floored before the copy is assigned back.
                        Padding NewPadding = TheControl.Padding;

                        if ( MyControl.Padding.Left > 0 ) {
                            NewPadding.Left = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.Padding.Left * Proportion ) );
                        }
                        if ( MyControl.Padding.Top > 0 ) {
                            NewPadding.Top = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.Padding.Top * Proportion ) );
                        }
                        if ( MyControl.Padding.Right > 0 ) {
                            NewPadding.Right = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.Padding.Right * Proportion ) );
                        }
                        if ( MyControl.Padding.Bottom > 0 ) {
                            NewPadding.Bottom = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.Padding.Bottom * Proportion ) );
                        }

                        TheControl.Padding = NewPadding;
                    }

                    // Now, calculate the new font sizes. But ControlInfos that are
                    // not Controls and don't have fonts won't throw an error here.
                    if ( MyControl.FontFontSize > 0.0f )
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "font", new object[] {GetAdjustedFont( (Font)Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oUnderlyingControl, null, "font", new object[] {}, null, null, null), MyControl.FontFontSize, Proportion )}, null, null);

                    // Continue past controls with their own bespoke properties to
                    // stretch

                    // Shape Border Width
                    if ( MyControl.BorderWidth > 0 ) {
                        // Border width is floored after scaling, so a width of 1 at any Proportion
                        // below 1 becomes 0.
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "borderwidth", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.BorderWidth * Proportion )}, null, null);
                    }

                    // RectangleShape Corner Radius
                    if ( MyControl.CornerRadius > 0 ) {
                        // Corner radius follows the same floor rule as the border width, so small
                        // radii can shrink to 0.
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "cornerradius", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.CornerRadius * Proportion )}, null, null);
                    }

                    // LED Number FontSize
                    if ( MyControl.FontSize > 0 ) {
                        // Unlike most values here, the LED integer font size is rounded and raised
                        // to at least 1, so it never drops to zero.
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "fontsize", new object[] {Microsoft.VisualBasic.Conversion.Int( System.Math.Max( ( int )Math.Round( MyControl.FontSize * Proportion ), 1 ) )}, null, null);
                    }
                    // LED Number Digit FontSize
                    if ( MyControl.FontDigitFontSize > 0.0f ) {
                        // The digit font is rebuilt from its current family and style but from the
                        // recorded size, so its size does not drift over repeated stretches.
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "FontDigitFont", new object[] {GetAdjustedFont( (Font)Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oUnderlyingControl, null, "FontDigitFont", new object[] {}, null, null, null), MyControl.FontDigitFontSize, Proportion )}, null, null);
                    }
                    // LED Spacing Values
                    if ( MyControl.Spacing > 0 ) {
                        // Spacing and the LED paddings below are floored with no minimum, so small
                        // values can shrink to 0.
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "Spacing", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.Spacing * Proportion )}, null, null);
                    }
                    // LED Padding Values
                    if ( MyControl.PaddingSeparator > 0 ) {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "PaddingSeparator", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.PaddingSeparator * Proportion )}, null, null);
                    }
                    if ( MyControl.PaddingHoriz > 0 ) {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "PaddingHoriz", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.PaddingHoriz * Proportion )}, null, null);
                    }
                    if ( MyControl.PaddingVertical> 0 ) {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "PaddingVertical", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.PaddingVertical * Proportion )}, null, null);
                    }
                    // Time Select Widths
                    if ( MyControl.BoxWidthHours > 0 ) {
                        // Each TimeSelect width is scaled and floored on its own, so their sum can
                        // fall a pixel or two short of the scaled total.
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "BoxWidthHours", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.BoxWidthHours * Proportion )}, null, null);
                    }
                    if ( MyControl.BoxWidthMinutes > 0 ) {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "BoxWidthMinutes", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.BoxWidthMinutes * Proportion )}, null, null);
                    }
                    if ( MyControl.BoxWidthSeconds > 0 ) {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "BoxWidthSeconds", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.BoxWidthSeconds * Proportion )}, null, null);
                    }
                    if ( MyControl.LabelWidth > 0 ) {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "LabelWidth", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.LabelWidth * Proportion )}, null, null);
                    }
                    if ( MyControl.LabelFontSize > 0.0f ) {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "LabelFont", new object[] {GetAdjustedFont( (Font)Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oUnderlyingControl, null, "LabelFont", new object[] {}, null, null, null), MyControl.LabelFontSize, Proportion )}, null, null);
                    }
                    if ( MyControl.TimeFontSize > 0.0f ) {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "TimeFont", new object[] {GetAdjustedFont( (Font)Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oUnderlyingControl, null, "TimeFont", new object[] {}, null, null, null), MyControl.TimeFontSize, Proportion )}, null, null);
                    }
                    // ListView widths
                    if ( MyControl.ColumnWidths != null ) {
                        // Columns is fetched by late binding, so the column step depends only on
                        // ColumnWidths being non-null, not on the control being cast to a
                        // ListView.
                        object oColumns = Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oUnderlyingControl, null, "Columns", new object[] {}, null, null, null);
                        int nI, nCount;
                        // Columns are looked up by index against the recorded widths; columns
                        // added after the layout was recorded keep their width.
                        for ( nI = 0, nCount = Math.Min( Conversions.ToInteger( Operators.SubtractObject( Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oColumns, null, "Count", new object[] {}, null, null, null), 1 ) ), MyControl.ColumnWidths.Length - 1 ) ;
                                nI <= nCount; nI++ ) {
                            // The loop bound is the smaller of the current last index and the
                            // recorded last index. With 4 recorded widths and 3 current columns,
                            // indices 0 to 2 are set and the extra recorded width is ignored.
                            object oColumn = Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oColumns, null, "Item", new object[] { nI }, null, null, null);
                            // Each width is the recorded one scaled and floored; for example, 75
                            // at 1.5 becomes 112.
                            Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oColumn, null, "Width", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.ColumnWidths[nI] * Proportion )}, null, null);
                        }
                    }
                    // DataGridView fonts
                    if ( TheControl is System.Windows.Forms.DataGridView ) {
                        // A style's font is replaced only if a size was recorded for it.
                        // GetAdjustedFont takes family, style and unit from the style's current
                        // font.
                        System.Windows.Forms.DataGridView MyDataGridView = ( System.Windows.Forms.DataGridView ) TheControl;
                        if ( MyControl.AlternatingRowFontSize > 0.0f ) {
                            MyDataGridView.AlternatingRowsDefaultCellStyle.Font = GetAdjustedFont( MyDataGridView.AlternatingRowsDefaultCellStyle.Font, MyControl.AlternatingRowFontSize, Proportion );
                        }
                        if ( MyControl.ColumnHeaderFontSize > 0.0f ) {
                            MyDataGridView.ColumnHeadersDefaultCellStyle.Font = GetAdjustedFont( MyDataGridView.ColumnHeadersDefaultCellStyle.Font, MyControl.ColumnHeaderFontSize, Proportion );
                        }
                        if ( MyControl.DefaultFontSize > 0.0f ) {
                            MyDataGridView.DefaultCellStyle.Font = GetAdjustedFont( MyDataGridView.DefaultCellStyle.Font, MyControl.DefaultFontSize, Proportion );
                        }
                        if ( MyControl.RowHeaderFontSize > 0.0f ) {
                            MyDataGridView.RowHeadersDefaultCellStyle.Font = GetAdjustedFont( MyDataGridView.RowHeadersDefaultCellStyle.Font, MyControl.RowHeaderFontSize, Proportion );
                        }
                        if ( MyControl.RowDefaultFontSize > 0.0f ) {
                            MyDataGridView.RowsDefaultCellStyle.Font = GetAdjustedFont( MyDataGridView.RowsDefaultCellStyle.Font, MyControl.RowDefaultFontSize, Proportion );
                        }
                    }
                    // Special, custom property: TextScroll.SpeedDistance
                    if ( MyControl.SpeedDistance > 0L ) {
                        // The scaled SpeedDistance is passed as a double with no flooring, unlike
                        // the other scaled values.
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "SpeedDistance", new object[] {MyControl.SpeedDistance * Proportion}, null, null);
                    }

                    // DiamondField's BaseSize and BaseSpacing
                    if ( MyControl.BaseSize > 0L ) {
                        // BaseSize and BaseSpacing are scaled and then floored, with no minimum.
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "BaseSize", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.BaseSize * Proportion )}, null, null);
                    }
                    if ( MyControl.BaseSpacing > 0L ) {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "BaseSpacing", new object[] {Microsoft.VisualBasic.Conversion.Int( MyControl.BaseSpacing * Proportion )}, null, null);
                    }

                    // ShapeList's Shape sizes
                    if ( oUnderlyingControl is ShapeList ) {
                        // ShapeSize is edited on a copy and assigned back. Each positive recorded
                        // dimension is scaled and floored, and a zero dimension keeps its current
                        // value.
                        ShapeList oList = ( ShapeList ) oUnderlyingControl;
                        Size ShapeSize = oList.ShapeSize;
                        if ( MyControl.ShapeSize.Width > 0 ) {
                            ShapeSize.Width = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.ShapeSize.Width * Proportion ) );
                        }
                        if ( MyControl.ShapeSize.Height > 0 ) {
                            ShapeSize.Height = (int)Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.ShapeSize.Height * Proportion ) );
                        }
                        oList.ShapeSize = ShapeSize;
                    }

                    // Highlight Proportion
                    if ( oUnderlyingControl is Highlight ) {
                        Highlight oHL = ( Highlight ) oUnderlyingControl;
                        // ThicknessProportion is multiplied by the factor and narrowed to float,
                        // with no rounding.
                        oHL.ThicknessProportion = (float)( MyControl.ThicknessProportion * Proportion );
                    }

                    // Distance to add to start and end points.
                    // If where parent is top level, then the offset point, otherwise 0,0
                    Point Add2Point;
                    // Only items directly on the container, or shapes one ShapeContainer below it,
                    // are shifted by the centring offset.
                    if ( bParentIsInPanel ) {
                        Add2Point = Offset;
                    } else {
                        Add2Point = System.Drawing.Point.Empty;
                    }

                    // Different locationing systems for a LineShape:
                    if ( oUnderlyingControl is Microsoft.VisualBasic.PowerPacks.LineShape ) {
                        // A LineShape is placed by its two end points instead of a location, and
                        // each coordinate is scaled, floored and added to Add2Point. For example,
                        // X1 = 30 and Y1 = 10 at Proportion 1.5 with offset (200, 0) give
                        // StartPoint (245, 15).
                        Microsoft.VisualBasic.PowerPacks.LineShape thisLine = ( Microsoft.VisualBasic.PowerPacks.LineShape ) oUnderlyingControl;
                        thisLine.StartPoint = System.Drawing.Point.Add( Add2Point, new Size( ( int )Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.X1 * Proportion ) ), ( int )Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.Y1 * Proportion ) ) ) );
                        thisLine.EndPoint = System.Drawing.Point.Add( Add2Point, new Size( ( int )Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.X2 * Proportion ) ), ( int )Math.Round( Microsoft.VisualBasic.Conversion.Int( MyControl.Y2 * Proportion ) ) ) );
                    } else {
                        // Different locationing systems for a Shape:
                        PanelOffset.X = (int)Math.Round( Add2Point.X + Microsoft.VisualBasic.Conversion.Int( MyControl.Location.X * Proportion ) );
                        PanelOffset.Y = (int)Math.Round( Add2Point.Y + Microsoft.VisualBasic.Conversion.Int( MyControl.Location.Y * Proportion ) );
                        // Location is written last, after size and fonts, and through late
                        // binding, so Controls and SimpleShapes share one path. For example, a
                        // recorded Location of (50, 40) at 1.5 with offset (200, 0) becomes (275,
                        // 60).
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(oUnderlyingControl, null, "location", new object[] {PanelOffset}, null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a replacement font that copies family, style, unit, GDI charset and vertical flag
        /// from the current font but takes its size from the recorded value. For example, 9.75 at
        /// 1.5 gives 14.625, which is floored to 14, and any result below 1 becomes 1.
        /// </summary>
        private Font GetAdjustedFont ( Font FontToAdjust, float RecordedFontSize, double SizeProportion ) {
            return new Font( FontToAdjust.FontFamily, ( float ) Microsoft.VisualBasic.Conversion.Int( Math.Max( RecordedFontSize * SizeProportion, 1 ) ), FontToAdjust.Style, FontToAdjust.Unit, FontToAdjust.GdiCharSet, FontToAdjust.GdiVerticalFont );
        }

        // My internal data structure for object properties
        struct ControlInfo {
            /// <summary>
            /// Holds either a Control or a PowerPacks Shape, which is why StretchProps reaches most
            /// properties through late binding. Every numeric field below uses zero to mean not
            /// recorded.
            /// </summary>
            public object TheControl;

            // Location
            public Point Location;
            // Size
            public Size Size;
            /// <summary>
            /// FontSize is the integer size read from the LED controls; FontFontSize is a Font.Size
            /// for controls whose whole Font is replaced.
            /// </summary>
            public int FontSize;
            public float FontFontSize;

            public float FontDigitFontSize;
            public float LabelFontSize, TimeFontSize;
            public int BorderWidth;
            public int CornerRadius;
            public int X1;
            public int X2;
            public int Y1;
            public int Y2;
            public int Spacing;
            public int PaddingSeparator, PaddingHoriz, PaddingVertical;
            public int BoxWidthHours, BoxWidthMinutes, BoxWidthSeconds;
            public long LabelWidth;
            /// <summary>
            /// Null unless a ListView was recorded; a non-null array makes StretchProps run its
            /// column loop.
            /// </summary>
            public int[] ColumnWidths;
            public float AlternatingRowFontSize, ColumnHeaderFontSize, DefaultFontSize,
                RowHeaderFontSize, RowDefaultFontSize;
            public long SpeedDistance;
            // May not be entirely populated: a *copy* of a Padding structure
            // Margins
            public Padding Margin;

            // Padding
            public Padding Padding;

            // DiamondField BaseSize and BaseSpacing
            public long BaseSize, BaseSpacing;
            
            // ShapeSize in a ShapeList
            public Size ShapeSize;
            public long ShapeSpacing;

            // Bounds property
            public Rectangle Bounds {
                // Bounds has no storage of its own. Reading it builds a Rectangle from Location
                // and Size, and writing it splits one back into them, so recording Bounds or
                // recording Location fills the same fields.
                get {
                    return new Rectangle( Location, Size );
                }
                set {
                    Location = value.Location;
                    Size = value.Size;
                }
            }
            // Highlight
            public float ThicknessProportion;
        }
    }
}
