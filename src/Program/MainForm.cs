using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Program
{
    /// <summary>
    /// Hosts a stack of UI.Dialog screens and paints only the top one. A push or pop slides the new
    /// top in over a snapshot of the previous screen.
    /// </summary>
    public class MainForm : Form
    {
        // Designer components
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem leftMenuItem;
        private System.Windows.Forms.MenuItem rightMenuItem;

        // The dialog stack
        private List<UI.Dialog> dialogStack;

        // Redraw the screen during animation
        Timer timer;

        // Form is loaded?
        bool loaded = false;

        // Animation parameters
        int animationLeft;       // Actual left offset
        /// <summary>
        /// Pixels animationLeft moves per paint. It has the same sign as animationLeft, so the
        /// position always heads toward zero.
        /// </summary>
        int animationOffset;     // offset

        //--------------------------------------------------------------
        // Initialisation and deinitialisation
        //--------------------------------------------------------------
        [STAThread]
        static void Main()
        {
            MainForm form = new MainForm();
            form.StartPosition = FormStartPosition.Manual;
            form.Location = Screen.PrimaryScreen.WorkingArea.Location;
            form.ClientSize = Screen.PrimaryScreen.WorkingArea.Size;
            Application.Run( form );
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.leftMenuItem = new System.Windows.Forms.MenuItem();
            this.rightMenuItem = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.Add(this.leftMenuItem);
            this.mainMenu.MenuItems.Add(this.rightMenuItem);
            // 
            // leftMenuItem
            // 
            this.leftMenuItem.Text = "";
            this.leftMenuItem.Click += new System.EventHandler(this.leftMenuItem_Click);
            // 
            // rightMenuItem
            // 
            this.rightMenuItem.Text = "";
            this.rightMenuItem.Click += new System.EventHandler(this.rightMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "LeTour 2010 Mobile";
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseUp);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
            this.Closing += new CancelEventHandler(this.MainForm_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.ResumeLayout( false );

        }


        /// <summary>
        /// Registers with Common before any dialog exists, because dialog constructors call back
        /// through Common.Instance.MainForm to set their soft keys.
        /// </summary>
        public MainForm()
        {
            // Create the initial form
            InitializeComponent();

            // Register this object with the Common class
            Common.Instance.MainForm = this;
        }


        /// <summary>
        /// The stack and the timer are only created here, so handlers that touch them check loaded
        /// first.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Create dialog stack
            dialogStack = new List<UI.Dialog>();

            // Add the mainDialog to the dialog stack
            MainDialog mainDialog = new MainDialog();

            // register the select of the MainDialog (to select all items)
            mainDialog.Selected += new EventHandler(navigateMainFormOnSelect);

            // The main dialog stays at the bottom. navigateBack never pops the last entry, so
            // after Load the stack is never empty.
            dialogStack.Add( mainDialog ); 

            // set the menu items and window name
            setFormMenuItems();

            // Create a timer for the animation
            timer = new Timer();
            // Each tick repaints, and each paint advances the slide one step, so a slide lasts
            // about four ticks.
            timer.Interval = 80;
            timer.Tick += this.timer_Tick;
            timer.Enabled = true;

            // Form is loaded
            loaded = true;
        }


        void timer_Tick(object sender, EventArgs e)
        {
            // redraw every timer interval
            Refresh();
        }


        private void MainForm_Activated(object sender, EventArgs e)
        {
            // The timer exists only after Load, and activation can arrive earlier.
            if( loaded )
                timer.Enabled = true;
        }


        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            if( loaded )
                timer.Enabled = false;
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            // let the base class(es) do their painting stuff first
            base.OnPaint( e );
            // Before Load there is no dialog stack to paint.
            if( !loaded ) return;

            // Let the dialog on top, draw itself in the paintGraphics buffer
            dialogStack[dialogStack.Count - 1].Paint( Common.Instance.PaintGraphics );

            // Dialogs that look their title up when painted (Settings, MainDialog) show a
            // language change in the window title at once.
            if( !Common.Instance.TouchDevice && Text != dialogStack[dialogStack.Count - 1].Text )
                Text = dialogStack[dialogStack.Count - 1].Text;

            // Get the size of the control
            Rectangle rect = Common.Instance.ClientRectangle;
            
            // A nonzero animationLeft means a slide is running. CompareTo gives 1 or -1, so the
            // snapshot in PaintCopyBitmap starts at x 0, one screen width away from the new
            // screen, and both move together until the snapshot has left.
            if( animationLeft != 0 )
            {
                // Animation the bitmap to the screen (right to left)
                e.Graphics.DrawImage( Common.Instance.PaintCopyBitmap,
                    new Rectangle(
                        animationLeft - rect.Width * animationLeft.CompareTo( 0 ), 0,
                        rect.Width, rect.Height ),
                    rect, GraphicsUnit.Pixel );

                // The new screen is drawn at animationLeft, filling the part the snapshot has
                // vacated.
                e.Graphics.DrawImage( Common.Instance.PaintBitmap,
                    new Rectangle( animationLeft, 0,
                        rect.Width, rect.Height ),
                    rect, GraphicsUnit.Pixel );

                // Animation is going on;
                animationLeft -= animationOffset;
                // Clamps the last step when the width is not a multiple of four. Width 250 gives
                // offset 62 and positions 250, 188, 126, 64, 2, then 0.
                if( Math.Abs(animationLeft) < Math.Abs(animationOffset) )
                    animationLeft = 0;
            }
            else
            {
                // Show the bitmap to the screen
                e.Graphics.DrawImage( Common.Instance.PaintBitmap,
                    rect, rect, GraphicsUnit.Pixel );
            }
        }


        /// <summary>
        /// Stop the eternal onPaintBackground loop by switching it off
        /// (note: I have no idea why this works... but it works)
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }


        //--------------------------------------------------------------
        // MouseMove
        //--------------------------------------------------------------
        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Pointer input goes only to the top dialog.
            dialogStack[dialogStack.Count - 1].MouseDown( new Point( e.X, e.Y ) );
        }

        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            dialogStack[dialogStack.Count - 1].MouseMove( new Point( e.X, e.Y ) );
        }

        private void MainForm_MouseUp(object sender, MouseEventArgs e)
        {
            dialogStack[dialogStack.Count - 1].MouseUp( new Point( e.X, e.Y ) );
        }


        /// <summary>
        /// Must run before the stack changes. It copies the screen still showing into the copy
        /// buffer and stops the timer, so no repaint can happen in between.
        /// </summary>
        private void navigateStart()
        {
            // stop the drawing for a while
            timer.Enabled = false;
            
            // draw the current screen in the "copyscreen"
            Cursor.Current = Cursors.WaitCursor;
            Common.Instance.PaintCopyGraphics.DrawImage(
                Common.Instance.PaintBitmap, 0, 0 );
        }


        /// <summary>
        /// The offset is a quarter of the width. With width 240 the new screen starts at 240 and
        /// moves 60 per paint, entering from the right.
        /// </summary>
        private void navigateNowForward()
        {
            // Draw the new screen in the "drawscreen"
            animationOffset = Common.Instance.ClientRectangle.Width / 4;
            animationLeft = Common.Instance.ClientRectangle.Width;

            // Ends the wait cursor set in navigateStart.
            Cursor.Current = Cursors.Default;
            timer.Enabled = true;
        }

        /// <summary>
        /// Negative values make the new screen enter from the left while the old one leaves to the
        /// right.
        /// </summary>
        private void navigateNowBack()
        {
            // Draw the new screen in the "drawscreen"
            animationOffset = -Common.Instance.ClientRectangle.Width / 4;
            animationLeft = -Common.Instance.ClientRectangle.Width;

            Cursor.Current = Cursors.Default;
            timer.Enabled = true;
        }


        /// <summary>
        /// Dialogs exist only after Load, so before that only the shared rectangle is updated.
        /// </summary>
        private void MainForm_Resize( object sender, EventArgs e )
        {
            // update the ClientRectangle (otherwise we get the menu's size in the SizeChanged event
            // (worked fine on the Devices, but not in the emulator...)
            Common.Instance.ClientRectangle = Screen.PrimaryScreen.WorkingArea;

            // Resize all dialogs
            if( loaded )
                foreach( UI.Dialog nextItem in dialogStack )
                    nextItem.Resize( Common.Instance.ClientRectangle );

            Refresh();
        }


        //--------------------------------------------------------------
        // Keys
        //--------------------------------------------------------------
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Back pops only when the left soft key currently shows the translated "strBack" text.
            // Otherwise the key goes to the top dialog.
            if( (e.KeyCode == Keys.Back) && (leftMenuItem.Text == Common.Instance.Language.getString( "strBack" )))
                navigateBack();
            else
                dialogStack[dialogStack.Count - 1].KeyUp( e );

        }


        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            dialogStack[dialogStack.Count - 1].KeyDown( e );
        }


        //--------------------------------------------------------------
        // Handle (soft)keys
        //--------------------------------------------------------------
        private void leftMenuItem_Click( object sender, EventArgs e )
        {
            // The action belongs to the top dialog and was set through setMenuItem when that
            // dialog was built.
            dialogStack[dialogStack.Count - 1].LeftMenuAction.Invoke();
        }

        private void rightMenuItem_Click( object sender, EventArgs e )
        {
            dialogStack[dialogStack.Count - 1].RightMenuAction.Invoke();
        }


        /// <summary>
        /// Must run after every push or pop. Dialogs store resource keys, and translating them here
        /// is what makes a language change show on the soft keys.
        /// </summary>
        private void setFormMenuItems()
        {
            // Set the menu items at the bottom of the screen.
            leftMenuItem.Text = Common.Instance.Language.getString( 
                dialogStack[dialogStack.Count -1].LeftMenuItem);
            rightMenuItem.Text = Common.Instance.Language.getString(
                dialogStack[dialogStack.Count - 1].RightMenuItem);

            // Set the title of this form (only for Desktop resentation)
            if( !Common.Instance.TouchDevice )
                this.Text = dialogStack[dialogStack.Count -1].Text;
        }

        /// <summary>
        /// Any nMenu other than left or right leaves the dialog unchanged.
        /// </summary>
        private void setMenuItem( UI.Dialog dlg, UI.Dialog.MenuItem nMenu,
            string strText, UI.MenuAction action )
        {
            // Set the menu item for this dialog. You need to set it for every dialog.

            if( nMenu == UI.Dialog.MenuItem.left )
            {
                // Set the left menu item
                dlg.LeftMenuItem = strText;
                dlg.LeftMenuAction = action;
            }
            
            else if( nMenu == UI.Dialog.MenuItem.right )
            {
                // Set the right menu item
                dlg.RightMenuItem = strText;
                dlg.RightMenuAction = action;
            }
        }


        //--------------------------------------------------------------
        // Navigation
        //--------------------------------------------------------------

        public void navigateNothing()
        {
        }


        public void navigateClose()
        {
            Close();
        }


        public void navigateToSite()
        {
            Process.Start( "http://mobile.tourapp.example", "0" );
        }


        public void navigateToCAB()
        {
            Process.Start( "http://www.tourapp.example/download/f1_2010.cab", "0" );
        }


        /// <summary>
        /// The main dialog is never popped. With one entry this does nothing, not even the
        /// animation.
        /// </summary>
        public void navigateBack()
        {
            // We have more than one item?
            if( dialogStack.Count > 1 ) 
            {
                // notify the current dialog that it is not longer needed
                navigateStart();
                
                // Remove it from the dialogStack
                dialogStack.Remove( dialogStack[dialogStack.Count - 1] );
                // The labels must match the new top before the slide starts.
                setFormMenuItems();

                // start the animation
                navigateNowBack();
            }
        }


        private void navigateMainFormOnSelect( object sender, EventArgs e )
        {
            // Only the main dialog raises this handler, so the top is the main dialog here. If the
            // selected item matches none of the types, nothing happens.
            MainDialog mainDialog = (MainDialog)dialogStack[dialogStack.Count - 1];
        
            // Handle the Selected event of the currentDialog
            if( mainDialog.scrollList.ListItems[mainDialog.SelectedLine] is MainDialogEtappesItem  )
                navigateToEtappes();
            
            else if( mainDialog.scrollList.ListItems[mainDialog.SelectedLine] is MainDialogMapItem )
                navigateToMap();

            else if( mainDialog.scrollList.ListItems[mainDialog.SelectedLine] is MainDialogTeamsItem )
                navigateToTeamsList();

            else if( mainDialog.scrollList.ListItems[mainDialog.SelectedLine] is MainDialogDriversItem )
                navigateToDriversList();

            else if( mainDialog.scrollList.ListItems[mainDialog.SelectedLine] is MainDialogAboutItem )
                 navigateToAbout();
       
            else if( mainDialog.scrollList.ListItems[mainDialog.SelectedLine] is MainDialogSettingItem )
                navigateToSettings();

            else if( mainDialog.scrollList.ListItems[mainDialog.SelectedLine] is MainDialogNextEtappeItem )
                navigateToNextEtappe();
        }

        
        public void navigateToEtappes()
        {
            // Notify the current dialog that it not longer needed
            navigateStart();

            // Create a new etappes navigation form
            EtappeListDialogList etappes = new EtappeListDialogList();

            // Register for the Selected event of the EtappeListDialogList
            etappes.Selected += new EventHandler( navigateToEtappe );

            // Add it 
            dialogStack.Add( etappes );
            setFormMenuItems();

            // Start the animation
            navigateNowForward();         
        }

        /// <summary>
        /// Raised by the stage list, which is the top dialog at that moment.
        /// </summary>
        public void navigateToEtappe( object sender, EventArgs e )
        {
            // Notify the current dialog that it not longer needed
            navigateStart();

            // SelectedLine is zero-based while Etappe takes a one-based stage number, hence the +
            // 1 below.
            EtappeListDialogList etappes = (EtappeListDialogList)dialogStack[dialogStack.Count - 1];

            // Create a new etappe navigation form
            Etappe etappe = new Etappe( etappes.SelectedLine + 1);

            // Add it 
            dialogStack.Add( etappe );
            setFormMenuItems();

            // Start the animation
            navigateNowForward();         
        }


        public void navigateToDriversList()
        {
            // Notify the current dialog that it not longer needed
            navigateStart();

            // Create a new drivers navigation form
            Drivers drivers = new Drivers();

            // Add it 
            dialogStack.Add( drivers );
            setFormMenuItems();

            // Start the animation
            navigateNowForward();         
        }


        public void navigateToTeamsList()
        {
            // Notify the current dialog that it not longer needed
            navigateStart();

            // Create a new teams navigation form
            Teams teams = new Teams();

            // Register for the Selected event of the Teams list
            teams.Selected += new EventHandler( navigateToTeam );

            // Add it 
            dialogStack.Add( teams );
            setFormMenuItems();

            // Start the animation
            navigateNowForward();         
        }


        public void navigateToTeam( object sender, EventArgs e )
        {
            // Notify the current dialog that it not longer needed
            navigateStart();

            Teams teams = (Teams)dialogStack[dialogStack.Count - 1];

            // Create a new team navigation form
            Team team = new Team( teams.SelectedLine + 1);

            // Add it 
            dialogStack.Add( team );
            setFormMenuItems();

            // Start the animation
            navigateNowForward();         
        }


        public void navigateToAbout()
        {
            // Notify the current dialog that it not longer needed
            navigateStart();

            // Create a new about navigation form
            About about = new About();

            // Add it 
            dialogStack.Add( about );
            setFormMenuItems();

            // Start the animation
            navigateNowForward();         
        }


        public void navigateToMap()
        {
            // Notify the current dialog that it not longer needed
            navigateStart();

            // Create a new map navigation form
            Map map = new Map();

            // Add it 
            dialogStack.Add( map );
            setFormMenuItems();

            // Start the animation
            navigateNowForward();         
        }


        public void navigateToSettings()
        {
            // Notify the current dialog that it not longer needed
            navigateStart();

            // Create a new settings navigation form
            Settings settings = new Settings();

            // Settings items are dispatched by their item type in SettingsOnSelect.
            settings.Selected += new EventHandler( SettingsOnSelect );

            // Add it 
            dialogStack.Add( settings );
            setFormMenuItems();

            // Start the animation
            navigateNowForward();         
        }

        private void SettingsOnSelect( object sender, EventArgs e )
        {
            Settings settings = (Settings)dialogStack[dialogStack.Count - 1];
        
            // Handle the Selected event of the currentDialog
            if( settings.scrollList.ListItems[settings.SelectedLine] is SettingsDialogLanguage )
                navigateToSettingLanguageList();

            else if( settings.scrollList.ListItems[settings.SelectedLine] is SettingsDialogUISensitivity )
                navigateToSettingUISensitivityList();
        }

        public void navigateToSettingLanguageList()
        {
            // Notify the current dialog that it not longer needed
            navigateStart();

            // Create a new language navigation form
            SettingDialogLanguage settingDialogLanguage = new SettingDialogLanguage();

            // Register for the Selected event of the SettingDialogLanguage
            settingDialogLanguage.Selected += new EventHandler( navigateToSettingLanguageItem );

            // Add it 
            dialogStack.Add( settingDialogLanguage );
            setFormMenuItems();

            // Start the animation
            navigateNowForward();         
        }


        public void navigateToSettingLanguageItem( object sender, EventArgs e )
        {
            // Store the selected language
            int nItem = ((UI.DialogList)sender).SelectedLine;
            // Reads the item from the sender list rather than from the stack top.
            string strLang = ((SettingLanguageListItem)((UI.DialogList)sender).scrollList.ListItems[nItem]).strLangCode;

            // The language is applied before navigateBack, whose call to setFormMenuItems then
            // translates the soft keys in the new language. It is also stored through Config.
            Common.Instance.Language.setLanguage( strLang );
            Common.Instance.Config.SaveLanguage( strLang );

            // Go back 
            navigateBack();
        }


        public void navigateToSettingUISensitivityList()
        {
            // Notify the current dialog that it not longer needed
            navigateStart();

            // Create a new sensitivity navigation form
            SettingDialogUISensitivity settingDialogUISensitivity = new SettingDialogUISensitivity();

            // Register for the Selected event of the SettingDialogUISensitivity
            settingDialogUISensitivity.Selected += new EventHandler( navigateToSettingUISensitivityItem );

            // Add it 
            dialogStack.Add( settingDialogUISensitivity );
            setFormMenuItems();

            // Start the animation
            navigateNowForward();         
        }


        public void navigateToSettingUISensitivityItem( object sender, EventArgs e )
        {
            // Store the selected sensitivity
            int nItem = ((UI.DialogList)sender).SelectedLine;
            int nSensitivity = ((SettingUISensitivityListItem)((UI.DialogList)sender).scrollList.ListItems[nItem]).nSensitivity;

            // Same order as for the language: apply, store, then pop the list.
            Common.Instance.UISensitivity = nSensitivity;
            Common.Instance.Config.SaveUISencitivity( nSensitivity );

            // Go back 
            navigateBack();
        }


        public void navigateToNextEtappe()
        {
            // Notify the current dialog that it not longer needed
            navigateStart();

            // NextEtappe returns a zero-based row and Etappe expects a one-based number. On 3 July
            // 2010 the row is 0 and the prologue opens.
            Etappe etappe = new Etappe( Common.Instance.EtappeData.NextEtappe() + 1 );

            // Add it 
            dialogStack.Add( etappe );
            setFormMenuItems();

            // Start the animation
            navigateNowForward();         
        }


        //--------------------------------------------------------------
        // Menu actions
        //--------------------------------------------------------------
        public void menuItemNothing( UI.Dialog dlg, UI.Dialog.MenuItem nMenu )
        {
            // Menu texts are resource keys. setFormMenuItems translates them once the dialog is on
            // top.
            UI.MenuAction action = new UI.MenuAction( navigateNothing );
            this.setMenuItem( dlg, nMenu, "strNothing", action );
        }


        public void menuItemBack( UI.Dialog dlg, UI.Dialog.MenuItem nMenu )
        {
            UI.MenuAction action = new UI.MenuAction( navigateBack );
            this.setMenuItem( dlg, nMenu, "strBack", action );
        }


        public void menuItemAbout( UI.Dialog dlg, UI.Dialog.MenuItem nMenu )
        {
            UI.MenuAction action = new UI.MenuAction( navigateToAbout );
            this.setMenuItem( dlg, nMenu, "strAbout", action );
        }


        public void menuItemClose( UI.Dialog dlg, UI.Dialog.MenuItem nMenu )
        {
            UI.MenuAction action = new UI.MenuAction( navigateClose );
            this.setMenuItem( dlg, nMenu, "strExit", action );
        }


        public void menuItemVisitSite( UI.Dialog dlg, UI.Dialog.MenuItem nMenu )
        {
            UI.MenuAction action = new UI.MenuAction( navigateToSite );
            this.setMenuItem( dlg, nMenu, "strWWW", action );
        }


        public void menuItemDownloadCAB( UI.Dialog dlg, UI.Dialog.MenuItem nMenu )
        {
            UI.MenuAction action = new UI.MenuAction( navigateToCAB );
            this.setMenuItem( dlg, nMenu, "strCAB", action );
        }

        private void MainForm_Closing(object sender, CancelEventArgs e )
        {
        }
    }
}
