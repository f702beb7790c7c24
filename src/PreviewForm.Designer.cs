namespace SubtitleCreator
{
    partial class PreviewForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewForm));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStripCommands = new System.Windows.Forms.ToolStrip();
            this.bSaveSubtitles = new System.Windows.Forms.ToolStripButton();
            this.bSplitSubtitle = new System.Windows.Forms.ToolStripButton();
            this.bRemoveLineBreak = new System.Windows.Forms.ToolStripButton();
            this.bDeleteSubtitle = new System.Windows.Forms.ToolStripButton();
            this.bFind = new System.Windows.Forms.ToolStripButton();
            this.bBold = new System.Windows.Forms.ToolStripButton();
            this.bItalic = new System.Windows.Forms.ToolStripButton();
            this.bUnderline = new System.Windows.Forms.ToolStripButton();
            this.bJump2Subtitle = new System.Windows.Forms.ToolStripButton();
            this.bABrepeat = new System.Windows.Forms.ToolStripButton();
            this.bSetSubtitleFont = new System.Windows.Forms.ToolStripButton();
            this.bIncreaseFontSize = new System.Windows.Forms.ToolStripButton();
            this.bDecreaseFontSize = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.trackBarDVDpos = new System.Windows.Forms.TrackBar();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.bSetSubitleColorsPosition = new System.Windows.Forms.Button();
            this.bSyncDVD = new System.Windows.Forms.Button();
            this.panelDVDbuttons = new System.Windows.Forms.Panel();
            this.toolStripDVDbuttons = new System.Windows.Forms.ToolStrip();
            this.bOpenDVD = new System.Windows.Forms.ToolStripButton();
            this.bRootMenu = new System.Windows.Forms.ToolStripButton();
            this.bTitleMenu = new System.Windows.Forms.ToolStripButton();
            this.bPbackStop = new System.Windows.Forms.ToolStripButton();
            this.bPrevChapt = new System.Windows.Forms.ToolStripButton();
            this.pPbackPause = new System.Windows.Forms.ToolStripButton();
            this.bPbackPlay = new System.Windows.Forms.ToolStripButton();
            this.bNextChapt = new System.Windows.Forms.ToolStripButton();
            this.bSnapshot = new System.Windows.Forms.ToolStripButton();
            this.labelDVDbuttons = new System.Windows.Forms.Label();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this.textBoxOverride = new System.Windows.Forms.TextBox();
            this.textBoxHide = new System.Windows.Forms.TextBox();
            this.textBoxSubtitle = new System.Windows.Forms.TextBox();
            this.textBoxSyncTime = new System.Windows.Forms.TextBox();
            this.textBoxShow = new System.Windows.Forms.TextBox();
            this.listViewEx1 = new ListViewEx.ListViewEx();
            this.chChecked = new System.Windows.Forms.ColumnHeader();
            this.chNumber = new System.Windows.Forms.ColumnHeader();
            this.chShow = new System.Windows.Forms.ColumnHeader();
            this.chHide = new System.Windows.Forms.ColumnHeader();
            this.chOverride = new System.Windows.Forms.ColumnHeader();
            this.chText = new System.Windows.Forms.ColumnHeader();
            this.contextMenuListView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miSplitSub = new System.Windows.Forms.ToolStripMenuItem();
            this.miRemoveLineBreak = new System.Windows.Forms.ToolStripMenuItem();
            this.miFixTooLongLines = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miGotoLongSub = new System.Windows.Forms.ToolStripMenuItem();
            this.goToSelectedSubtitle2sBeforeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miOnlyShowErrorSubs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miInsertSubBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.miInsertSub = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.miDeleteSub = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.miSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miUnselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miUnselectSome = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditCurrentSubtitle = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditSubtitleStartTime = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditSubtitleEndTime = new System.Windows.Forms.ToolStripMenuItem();
            this.miShowPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseLineHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipPreview = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxColors = new System.Windows.Forms.GroupBox();
            this.cbAntialiasTransp = new System.Windows.Forms.ComboBox();
            this.cbOutlineTransp = new System.Windows.Forms.ComboBox();
            this.cbForegroundTransp = new System.Windows.Forms.ComboBox();
            this.cbBackgroundTransp = new System.Windows.Forms.ComboBox();
            this.cbKaraokeColor = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbAntialiasColor = new System.Windows.Forms.ComboBox();
            this.cbOutlineColor = new System.Windows.Forms.ComboBox();
            this.cbTextColor = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbBackgroundColor = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbSubtitleWindow = new System.Windows.Forms.GroupBox();
            this.nupShiftUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelShiftUpDown = new System.Windows.Forms.Label();
            this.nupHorizontalPos = new System.Windows.Forms.NumericUpDown();
            this.nupVerticalPos = new System.Windows.Forms.NumericUpDown();
            this.nupWidth = new System.Windows.Forms.NumericUpDown();
            this.nupSetLines = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nupVerticalScale = new System.Windows.Forms.NumericUpDown();
            this.nupHorizontalScale = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.nupLineHeight = new System.Windows.Forms.NumericUpDown();
            this.gbDVDSync = new System.Windows.Forms.GroupBox();
            this.listViewEx2 = new ListViewEx.ListViewEx();
            this.liTimes = new System.Windows.Forms.ColumnHeader();
            this.liNumber = new System.Windows.Forms.ColumnHeader();
            this.bSynchronize = new System.Windows.Forms.Button();
            this.bSetSubtitle = new System.Windows.Forms.Button();
            this.bDelSubtitle = new System.Windows.Forms.Button();
            this.bWizard = new System.Windows.Forms.Button();
            this.mainMenu1 = new System.Windows.Forms.MenuStrip();
            this.miFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.miExpressMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.miOpenSubtitle = new System.Windows.Forms.ToolStripMenuItem();
            this.miMRU = new System.Windows.Forms.ToolStripMenuItem();
            this.miAddSubtitles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.miCreateNewSubtitleFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.miOpenIFO = new System.Windows.Forms.ToolStripMenuItem();
            this.MiExportpalette = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.miSave = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveAsSup = new System.Windows.Forms.ToolStripMenuItem();
            this.saveVobSubToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveAsVobSub = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.miSaveSRT = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveSRTas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.miExit = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSubtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditText = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditStartTime = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditEndTime = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditSizePosition = new System.Windows.Forms.ToolStripMenuItem();
            this.alignSubtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miAlignLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.miAlignCentre = new System.Windows.Forms.ToolStripMenuItem();
            this.miAlignRight = new System.Windows.Forms.ToolStripMenuItem();
            this.formatSubtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miBold = new System.Windows.Forms.ToolStripMenuItem();
            this.miItalic = new System.Windows.Forms.ToolStripMenuItem();
            this.miUnderline = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.miFind = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem45 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem44 = new System.Windows.Forms.ToolStripMenuItem();
            this.miFormatting = new System.Windows.Forms.ToolStripMenuItem();
            this.miOverrideIFO = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.miChangeFont = new System.Windows.Forms.ToolStripMenuItem();
            this.miOutline = new System.Windows.Forms.ToolStripMenuItem();
            this.miOutline0 = new System.Windows.Forms.ToolStripMenuItem();
            this.miOutline1 = new System.Windows.Forms.ToolStripMenuItem();
            this.miOutline2 = new System.Windows.Forms.ToolStripMenuItem();
            this.miOutline3 = new System.Windows.Forms.ToolStripMenuItem();
            this.miOutline4 = new System.Windows.Forms.ToolStripMenuItem();
            this.miOutline5 = new System.Windows.Forms.ToolStripMenuItem();
            this.miOutline6 = new System.Windows.Forms.ToolStripMenuItem();
            this.miOutline7 = new System.Windows.Forms.ToolStripMenuItem();
            this.miOutline8 = new System.Windows.Forms.ToolStripMenuItem();
            this.usePreferedSubtitleColorsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.OverwriteLast4ColorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usePreferedSubtitleColorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.miAutoWrap = new System.Windows.Forms.ToolStripMenuItem();
            this.renderMethodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miRenderPlainAndSimple = new System.Windows.Forms.ToolStripMenuItem();
            this.miRenderAntiAlias = new System.Windows.Forms.ToolStripMenuItem();
            this.miRenderDropShadow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.miVA = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemVATop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemVACentre = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemVABottom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.miWritingTopDown = new System.Windows.Forms.ToolStripMenuItem();
            this.CodePagesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.MiCopyPalette = new System.Windows.Forms.ToolStripMenuItem();
            this.MiPastePalette = new System.Windows.Forms.ToolStripMenuItem();
            this.profilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProfileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miManageProfiles = new System.Windows.Forms.ToolStripMenuItem();
            this.miStoreSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.miSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.miShowActualOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.miCheckSubLength = new System.Windows.Forms.ToolStripMenuItem();
            this.miCheckSubDuration = new System.Windows.Forms.ToolStripMenuItem();
            this.miWarnForErrors = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.miCleanup = new System.Windows.Forms.ToolStripMenuItem();
            this.miCleanUpHearingImpaired = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeselect = new System.Windows.Forms.ToolStripMenuItem();
            this.miCheckForChanges = new System.Windows.Forms.ToolStripMenuItem();
            this.automaticallyLoadLastUsedSubtitleFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.miTooltips = new System.Windows.Forms.ToolStripMenuItem();
            this.miFrameMarkers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.miOverlaySubtitles = new System.Windows.Forms.ToolStripMenuItem();
            this.selectDVDDecoderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferedByScToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferedBySystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.selectPaletteFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.PaletteIFO = new System.Windows.Forms.ToolStripMenuItem();
            this.PaletteMXP = new System.Windows.Forms.ToolStripMenuItem();
            this.PaletteCLB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.specifyLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nlDutchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frFranToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jpJapaneseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.esEspañolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tuTurkishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aeArabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiFinishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.miSaveSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.miRestoreDefaultSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPAL_NTSC = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPAL = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemNTSC = new System.Windows.Forms.ToolStripMenuItem();
            this.mWidescreen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.miChangeBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.miSynchronize = new System.Windows.Forms.ToolStripMenuItem();
            this.miShiftTime = new System.Windows.Forms.ToolStripMenuItem();
            this.miConvertFrameRate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.miOpenSUP = new System.Windows.Forms.ToolStripMenuItem();
            this.miDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.miDisplayLine0 = new System.Windows.Forms.ToolStripMenuItem();
            this.miDisplayLine1 = new System.Windows.Forms.ToolStripMenuItem();
            this.miDisplayLine2 = new System.Windows.Forms.ToolStripMenuItem();
            this.miDisplayLine3 = new System.Windows.Forms.ToolStripMenuItem();
            this.miShowAdvSync = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miAutoAdjustSUPpos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.oCRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateSUPToSRTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.googleTranslateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.coverUpHardcodedSubtitlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeselectLines = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.miDVDwizard = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miManual = new System.Windows.Forms.ToolStripMenuItem();
            this.miAddingSubtitlesGuide = new System.Windows.Forms.ToolStripMenuItem();
            this.miGuideJapanese = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.miDownloadSubtitles = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pgcDemuxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.muxManToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vobBlankerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.forumMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.miCheckForUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.miAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPreview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mbDVDplayback = new System.Windows.Forms.ToolStripMenuItem();
            this.miStart = new System.Windows.Forms.ToolStripMenuItem();
            this.miPause = new System.Windows.Forms.ToolStripMenuItem();
            this.miStop = new System.Windows.Forms.ToolStripMenuItem();
            this.miStep = new System.Windows.Forms.ToolStripMenuItem();
            this.fullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.miNext = new System.Windows.Forms.ToolStripMenuItem();
            this.miPrevious = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.setAudioLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noAudioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setSubtitleLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noSubtitlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setSnapshotFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.miDVDInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.bAbort = new System.Windows.Forms.Button();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.WizardProgressPanel = new System.Windows.Forms.Panel();
            this.ColorPositionPanel = new System.Windows.Forms.Panel();
            this.cbEditMode = new System.Windows.Forms.ComboBox();
            this.SynchronizePanel = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.bwReadSup = new System.ComponentModel.BackgroundWorker();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStripCommands.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDVDpos)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.panelDVDbuttons.SuspendLayout();
            this.toolStripDVDbuttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
            this.contextMenuListView.SuspendLayout();
            this.groupBoxColors.SuspendLayout();
            this.gbSubtitleWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupShiftUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupHorizontalPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupVerticalPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSetLines)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupVerticalScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupHorizontalScale)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupLineHeight)).BeginInit();
            this.gbDVDSync.SuspendLayout();
            this.mainMenu1.SuspendLayout();
            this.contextMenuPreview.SuspendLayout();
            this.WizardProgressPanel.SuspendLayout();
            this.ColorPositionPanel.SuspendLayout();
            this.SynchronizePanel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStripCommands);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // toolStripCommands
            // 
            this.toolStripCommands.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripCommands.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStripCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSaveSubtitles,
            this.bSplitSubtitle,
            this.bRemoveLineBreak,
            this.bDeleteSubtitle,
            this.bFind,
            this.bBold,
            this.bItalic,
            this.bUnderline,
            this.bJump2Subtitle,
            this.bABrepeat,
            this.bSetSubtitleFont,
            this.bIncreaseFontSize,
            this.bDecreaseFontSize});
            this.toolStripCommands.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            resources.ApplyResources(this.toolStripCommands, "toolStripCommands");
            this.toolStripCommands.Name = "toolStripCommands";
            // 
            // bSaveSubtitles
            // 
            this.bSaveSubtitles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bSaveSubtitles, "bSaveSubtitles");
            this.bSaveSubtitles.Name = "bSaveSubtitles";
            this.bSaveSubtitles.Click += new System.EventHandler(this.bSaveSubtitles_Click);
            // 
            // bSplitSubtitle
            // 
            this.bSplitSubtitle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bSplitSubtitle, "bSplitSubtitle");
            this.bSplitSubtitle.Name = "bSplitSubtitle";
            this.bSplitSubtitle.Click += new System.EventHandler(this.miSplitSub_Click);
            // 
            // bRemoveLineBreak
            // 
            this.bRemoveLineBreak.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bRemoveLineBreak, "bRemoveLineBreak");
            this.bRemoveLineBreak.Name = "bRemoveLineBreak";
            this.bRemoveLineBreak.Click += new System.EventHandler(this.miRemoveLineBreak_Click);
            // 
            // bDeleteSubtitle
            // 
            this.bDeleteSubtitle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bDeleteSubtitle, "bDeleteSubtitle");
            this.bDeleteSubtitle.Name = "bDeleteSubtitle";
            this.bDeleteSubtitle.Click += new System.EventHandler(this.miDeleteSub_Click);
            // 
            // bFind
            // 
            this.bFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bFind, "bFind");
            this.bFind.Name = "bFind";
            this.bFind.Click += new System.EventHandler(this.bFind_Click);
            // 
            // bBold
            // 
            this.bBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bBold, "bBold");
            this.bBold.Name = "bBold";
            this.bBold.Click += new System.EventHandler(this.bFormatStyle_Click);
            // 
            // bItalic
            // 
            this.bItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bItalic, "bItalic");
            this.bItalic.Name = "bItalic";
            this.bItalic.Click += new System.EventHandler(this.bFormatStyle_Click);
            // 
            // bUnderline
            // 
            this.bUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bUnderline, "bUnderline");
            this.bUnderline.Name = "bUnderline";
            this.bUnderline.Click += new System.EventHandler(this.bFormatStyle_Click);
            // 
            // bJump2Subtitle
            // 
            this.bJump2Subtitle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bJump2Subtitle, "bJump2Subtitle");
            this.bJump2Subtitle.Name = "bJump2Subtitle";
            this.bJump2Subtitle.Click += new System.EventHandler(this.jump2Subtitle_Click);
            // 
            // bABrepeat
            // 
            this.bABrepeat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bABrepeat, "bABrepeat");
            this.bABrepeat.Name = "bABrepeat";
            this.bABrepeat.Click += new System.EventHandler(this.bABrepeat_Click);
            // 
            // bSetSubtitleFont
            // 
            this.bSetSubtitleFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bSetSubtitleFont, "bSetSubtitleFont");
            this.bSetSubtitleFont.Name = "bSetSubtitleFont";
            this.bSetSubtitleFont.Click += new System.EventHandler(this.BSetSubtitleFontClick);
            // 
            // bIncreaseFontSize
            // 
            this.bIncreaseFontSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bIncreaseFontSize, "bIncreaseFontSize");
            this.bIncreaseFontSize.Name = "bIncreaseFontSize";
            this.bIncreaseFontSize.Click += new System.EventHandler(this.BIncreaseFontSizeClick);
            // 
            // bDecreaseFontSize
            // 
            this.bDecreaseFontSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bDecreaseFontSize, "bDecreaseFontSize");
            this.bDecreaseFontSize.Name = "bDecreaseFontSize";
            this.bDecreaseFontSize.Click += new System.EventHandler(this.BDecreaseFontSizeClick);
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.trackBarDVDpos);
            this.splitContainer.Panel1.Controls.Add(this.MainPanel);
            this.splitContainer.Panel1.Controls.Add(this.panelDVDbuttons);
            this.splitContainer.Panel1.Controls.Add(this.previewPictureBox);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.textBoxOverride);
            this.splitContainer.Panel2.Controls.Add(this.textBoxHide);
            this.splitContainer.Panel2.Controls.Add(this.textBoxSubtitle);
            this.splitContainer.Panel2.Controls.Add(this.textBoxSyncTime);
            this.splitContainer.Panel2.Controls.Add(this.textBoxShow);
            this.splitContainer.Panel2.Controls.Add(this.listViewEx1);
            this.splitContainer.Panel2.Controls.Add(this.toolStripContainer1);
            this.splitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitContainerSplitterMoved);
            // 
            // trackBarDVDpos
            // 
            resources.ApplyResources(this.trackBarDVDpos, "trackBarDVDpos");
            this.trackBarDVDpos.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarDVDpos.Name = "trackBarDVDpos";
            this.trackBarDVDpos.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTipPreview.SetToolTip(this.trackBarDVDpos, resources.GetString("trackBarDVDpos.ToolTip"));
            this.trackBarDVDpos.Scroll += new System.EventHandler(this.trackBarDVDpos_Scroll);
            // 
            // MainPanel
            // 
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.BackColor = System.Drawing.SystemColors.Control;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MainPanel.Controls.Add(this.bSetSubitleColorsPosition);
            this.MainPanel.Controls.Add(this.bSyncDVD);
            this.MainPanel.Name = "MainPanel";
            // 
            // bSetSubitleColorsPosition
            // 
            resources.ApplyResources(this.bSetSubitleColorsPosition, "bSetSubitleColorsPosition");
            this.bSetSubitleColorsPosition.Name = "bSetSubitleColorsPosition";
            this.bSetSubitleColorsPosition.Tag = "ColorPosition";
            this.bSetSubitleColorsPosition.UseVisualStyleBackColor = true;
            this.bSetSubitleColorsPosition.Click += new System.EventHandler(this.MainPanelButtonClick);
            // 
            // bSyncDVD
            // 
            resources.ApplyResources(this.bSyncDVD, "bSyncDVD");
            this.bSyncDVD.Name = "bSyncDVD";
            this.bSyncDVD.Tag = "SyncDVD";
            this.bSyncDVD.UseVisualStyleBackColor = true;
            this.bSyncDVD.Click += new System.EventHandler(this.MainPanelButtonClick);
            // 
            // panelDVDbuttons
            // 
            resources.ApplyResources(this.panelDVDbuttons, "panelDVDbuttons");
            this.panelDVDbuttons.Controls.Add(this.toolStripDVDbuttons);
            this.panelDVDbuttons.Controls.Add(this.labelDVDbuttons);
            this.panelDVDbuttons.Name = "panelDVDbuttons";
            // 
            // toolStripDVDbuttons
            // 
            this.toolStripDVDbuttons.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.toolStripDVDbuttons, "toolStripDVDbuttons");
            this.toolStripDVDbuttons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDVDbuttons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bOpenDVD,
            this.bRootMenu,
            this.bTitleMenu,
            this.bPbackStop,
            this.bPrevChapt,
            this.pPbackPause,
            this.bPbackPlay,
            this.bNextChapt,
            this.bSnapshot});
            this.toolStripDVDbuttons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripDVDbuttons.Name = "toolStripDVDbuttons";
            this.toolStripDVDbuttons.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // bOpenDVD
            // 
            this.bOpenDVD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bOpenDVD, "bOpenDVD");
            this.bOpenDVD.Name = "bOpenDVD";
            this.bOpenDVD.Click += new System.EventHandler(this.mbDVDplayback_Click);
            // 
            // bRootMenu
            // 
            this.bRootMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bRootMenu, "bRootMenu");
            this.bRootMenu.Name = "bRootMenu";
            this.bRootMenu.Click += new System.EventHandler(this.menuOptionRootMenu_Click);
            // 
            // bTitleMenu
            // 
            this.bTitleMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bTitleMenu, "bTitleMenu");
            this.bTitleMenu.Name = "bTitleMenu";
            this.bTitleMenu.Click += new System.EventHandler(this.menuOptionTitleMenu_Click);
            // 
            // bPbackStop
            // 
            this.bPbackStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bPbackStop, "bPbackStop");
            this.bPbackStop.Name = "bPbackStop";
            this.bPbackStop.Click += new System.EventHandler(this.bPbackStop_Click);
            // 
            // bPrevChapt
            // 
            this.bPrevChapt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bPrevChapt, "bPrevChapt");
            this.bPrevChapt.Name = "bPrevChapt";
            this.bPrevChapt.Click += new System.EventHandler(this.menuPbackPrevChapt_Click);
            // 
            // pPbackPause
            // 
            this.pPbackPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.pPbackPause, "pPbackPause");
            this.pPbackPause.Name = "pPbackPause";
            this.pPbackPause.Click += new System.EventHandler(this.menuPbackPause_Click);
            // 
            // bPbackPlay
            // 
            this.bPbackPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bPbackPlay, "bPbackPlay");
            this.bPbackPlay.Name = "bPbackPlay";
            this.bPbackPlay.Click += new System.EventHandler(this.menuPbackPlay_Click);
            // 
            // bNextChapt
            // 
            this.bNextChapt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bNextChapt, "bNextChapt");
            this.bNextChapt.Name = "bNextChapt";
            this.bNextChapt.Click += new System.EventHandler(this.menuPbackNextChapt_Click);
            // 
            // bSnapshot
            // 
            this.bSnapshot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bSnapshot, "bSnapshot");
            this.bSnapshot.Name = "bSnapshot";
            this.bSnapshot.Click += new System.EventHandler(this.BSnapshotClick);
            // 
            // labelDVDbuttons
            // 
            resources.ApplyResources(this.labelDVDbuttons, "labelDVDbuttons");
            this.labelDVDbuttons.Name = "labelDVDbuttons";
            // 
            // previewPictureBox
            // 
            this.previewPictureBox.BackColor = System.Drawing.SystemColors.Control;
            this.previewPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.previewPictureBox, "previewPictureBox");
            this.previewPictureBox.Name = "previewPictureBox";
            this.previewPictureBox.TabStop = false;
            // 
            // textBoxOverride
            // 
            this.textBoxOverride.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBoxOverride, "textBoxOverride");
            this.textBoxOverride.Name = "textBoxOverride";
            this.textBoxOverride.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOverride_KeyPress);
            // 
            // textBoxHide
            // 
            this.textBoxHide.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBoxHide, "textBoxHide");
            this.textBoxHide.Name = "textBoxHide";
            this.textBoxHide.TextChanged += new System.EventHandler(this.textBoxShow_TextChanged);
            this.textBoxHide.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTime_KeyDown);
            this.textBoxHide.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxShow_MouseDown);
            this.textBoxHide.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTime_KeyPress);
            // 
            // textBoxSubtitle
            // 
            this.textBoxSubtitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBoxSubtitle, "textBoxSubtitle");
            this.textBoxSubtitle.Name = "textBoxSubtitle";
            this.textBoxSubtitle.TextChanged += new System.EventHandler(this.textBoxSubtitle_TextChanged);
            this.textBoxSubtitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSubtitle_KeyPress);
            // 
            // textBoxSyncTime
            // 
            this.textBoxSyncTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBoxSyncTime, "textBoxSyncTime");
            this.textBoxSyncTime.Name = "textBoxSyncTime";
            this.textBoxSyncTime.TextChanged += new System.EventHandler(this.textBoxShow_TextChanged);
            this.textBoxSyncTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTime_KeyDown);
            this.textBoxSyncTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxShow_MouseDown);
            this.textBoxSyncTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSyncTime_KeyPress);
            // 
            // textBoxShow
            // 
            this.textBoxShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBoxShow, "textBoxShow");
            this.textBoxShow.Name = "textBoxShow";
            this.textBoxShow.TextChanged += new System.EventHandler(this.textBoxShow_TextChanged);
            this.textBoxShow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTime_KeyDown);
            this.textBoxShow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxShow_MouseDown);
            this.textBoxShow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTime_KeyPress);
            // 
            // listViewEx1
            // 
            this.listViewEx1.AllowColumnReorder = true;
            this.listViewEx1.AllowDrop = true;
            this.listViewEx1.CheckBoxes = true;
            this.listViewEx1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chChecked,
            this.chNumber,
            this.chShow,
            this.chHide,
            this.chOverride,
            this.chText});
            this.listViewEx1.ContextMenuStrip = this.contextMenuListView;
            resources.ApplyResources(this.listViewEx1, "listViewEx1");
            this.listViewEx1.DoubleClickActivation = false;
            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.OwnerDraw = true;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = System.Windows.Forms.View.Details;
            this.listViewEx1.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.ListViewEx1DrawColumnHeader);
            this.listViewEx1.SelectedIndexChanged += new System.EventHandler(this.listViewEx1_SelectedIndexChanged);
            this.listViewEx1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewEx1_ItemCheck);
            this.listViewEx1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewEx1_DragDrop);
            this.listViewEx1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewEx1_DragEnter);
            this.listViewEx1.DragOver += new System.Windows.Forms.DragEventHandler(this.listViewEx1_DragEnter);
            this.listViewEx1.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.ListViewEx1DrawSubItem);
            // 
            // chChecked
            // 
            resources.ApplyResources(this.chChecked, "chChecked");
            // 
            // chNumber
            // 
            resources.ApplyResources(this.chNumber, "chNumber");
            // 
            // chShow
            // 
            resources.ApplyResources(this.chShow, "chShow");
            // 
            // chHide
            // 
            resources.ApplyResources(this.chHide, "chHide");
            // 
            // chOverride
            // 
            resources.ApplyResources(this.chOverride, "chOverride");
            // 
            // chText
            // 
            resources.ApplyResources(this.chText, "chText");
            // 
            // contextMenuListView
            // 
            this.contextMenuListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSplitSub,
            this.miRemoveLineBreak,
            this.miFixTooLongLines,
            this.toolStripSeparator1,
            this.miGotoLongSub,
            this.goToSelectedSubtitle2sBeforeToolStripMenuItem,
            this.miOnlyShowErrorSubs,
            this.toolStripSeparator2,
            this.miInsertSubBefore,
            this.miInsertSub,
            this.toolStripSeparator3,
            this.miDeleteSub,
            this.toolStripSeparator4,
            this.miSelectAll,
            this.miUnselectAll,
            this.miUnselectSome,
            this.toolStripSeparator5,
            this.toolStripMenuItem28,
            this.increaseLineHeightToolStripMenuItem});
            this.contextMenuListView.Name = "contextMenuListView";
            resources.ApplyResources(this.contextMenuListView, "contextMenuListView");
            // 
            // miSplitSub
            // 
            this.miSplitSub.Name = "miSplitSub";
            resources.ApplyResources(this.miSplitSub, "miSplitSub");
            this.miSplitSub.Click += new System.EventHandler(this.miSplitSub_Click);
            // 
            // miRemoveLineBreak
            // 
            this.miRemoveLineBreak.Name = "miRemoveLineBreak";
            resources.ApplyResources(this.miRemoveLineBreak, "miRemoveLineBreak");
            this.miRemoveLineBreak.Click += new System.EventHandler(this.miRemoveLineBreak_Click);
            // 
            // miFixTooLongLines
            // 
            this.miFixTooLongLines.Name = "miFixTooLongLines";
            resources.ApplyResources(this.miFixTooLongLines, "miFixTooLongLines");
            this.miFixTooLongLines.Click += new System.EventHandler(this.miFixTooLongLines_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // miGotoLongSub
            // 
            this.miGotoLongSub.Name = "miGotoLongSub";
            resources.ApplyResources(this.miGotoLongSub, "miGotoLongSub");
            this.miGotoLongSub.Click += new System.EventHandler(this.miGotoLongSub_Click);
            // 
            // goToSelectedSubtitle2sBeforeToolStripMenuItem
            // 
            this.goToSelectedSubtitle2sBeforeToolStripMenuItem.Name = "goToSelectedSubtitle2sBeforeToolStripMenuItem";
            resources.ApplyResources(this.goToSelectedSubtitle2sBeforeToolStripMenuItem, "goToSelectedSubtitle2sBeforeToolStripMenuItem");
            this.goToSelectedSubtitle2sBeforeToolStripMenuItem.Click += new System.EventHandler(this.jump2Subtitle_Click);
            // 
            // miOnlyShowErrorSubs
            // 
            this.miOnlyShowErrorSubs.Name = "miOnlyShowErrorSubs";
            resources.ApplyResources(this.miOnlyShowErrorSubs, "miOnlyShowErrorSubs");
            this.miOnlyShowErrorSubs.Click += new System.EventHandler(this.miOnlyShowErrorSubs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // miInsertSubBefore
            // 
            this.miInsertSubBefore.Name = "miInsertSubBefore";
            resources.ApplyResources(this.miInsertSubBefore, "miInsertSubBefore");
            this.miInsertSubBefore.Click += new System.EventHandler(this.miInsertSubBefore_Click);
            // 
            // miInsertSub
            // 
            this.miInsertSub.Name = "miInsertSub";
            resources.ApplyResources(this.miInsertSub, "miInsertSub");
            this.miInsertSub.Click += new System.EventHandler(this.miInsertSub_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // miDeleteSub
            // 
            this.miDeleteSub.Name = "miDeleteSub";
            resources.ApplyResources(this.miDeleteSub, "miDeleteSub");
            this.miDeleteSub.Click += new System.EventHandler(this.miDeleteSub_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // miSelectAll
            // 
            this.miSelectAll.Name = "miSelectAll";
            resources.ApplyResources(this.miSelectAll, "miSelectAll");
            this.miSelectAll.Click += new System.EventHandler(this.miSelectAll_Click);
            // 
            // miUnselectAll
            // 
            this.miUnselectAll.Name = "miUnselectAll";
            resources.ApplyResources(this.miUnselectAll, "miUnselectAll");
            this.miUnselectAll.Click += new System.EventHandler(this.miUnselectAll_Click);
            // 
            // miUnselectSome
            // 
            this.miUnselectSome.Name = "miUnselectSome";
            resources.ApplyResources(this.miUnselectSome, "miUnselectSome");
            this.miUnselectSome.Click += new System.EventHandler(this.miDeselectLines_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miEditCurrentSubtitle,
            this.miEditSubtitleStartTime,
            this.miEditSubtitleEndTime,
            this.miShowPosition});
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            resources.ApplyResources(this.toolStripMenuItem28, "toolStripMenuItem28");
            // 
            // miEditCurrentSubtitle
            // 
            this.miEditCurrentSubtitle.Name = "miEditCurrentSubtitle";
            resources.ApplyResources(this.miEditCurrentSubtitle, "miEditCurrentSubtitle");
            this.miEditCurrentSubtitle.Click += new System.EventHandler(this.miEditCurrentSubtitle_Click);
            // 
            // miEditSubtitleStartTime
            // 
            this.miEditSubtitleStartTime.Name = "miEditSubtitleStartTime";
            resources.ApplyResources(this.miEditSubtitleStartTime, "miEditSubtitleStartTime");
            this.miEditSubtitleStartTime.Click += new System.EventHandler(this.miEditSubtitleStartTime_Click);
            // 
            // miEditSubtitleEndTime
            // 
            this.miEditSubtitleEndTime.Name = "miEditSubtitleEndTime";
            resources.ApplyResources(this.miEditSubtitleEndTime, "miEditSubtitleEndTime");
            this.miEditSubtitleEndTime.Click += new System.EventHandler(this.miEditSubtitleEndTime_Click);
            // 
            // miShowPosition
            // 
            this.miShowPosition.Name = "miShowPosition";
            resources.ApplyResources(this.miShowPosition, "miShowPosition");
            this.miShowPosition.Click += new System.EventHandler(this.miEditSizePosition_Click);
            // 
            // increaseLineHeightToolStripMenuItem
            // 
            this.increaseLineHeightToolStripMenuItem.Name = "increaseLineHeightToolStripMenuItem";
            resources.ApplyResources(this.increaseLineHeightToolStripMenuItem, "increaseLineHeightToolStripMenuItem");
            this.increaseLineHeightToolStripMenuItem.Click += new System.EventHandler(this.IncreaseLineHeightToolStripMenuItemClick);
            // 
            // groupBoxColors
            // 
            resources.ApplyResources(this.groupBoxColors, "groupBoxColors");
            this.groupBoxColors.Controls.Add(this.cbAntialiasTransp);
            this.groupBoxColors.Controls.Add(this.cbOutlineTransp);
            this.groupBoxColors.Controls.Add(this.cbForegroundTransp);
            this.groupBoxColors.Controls.Add(this.cbBackgroundTransp);
            this.groupBoxColors.Controls.Add(this.cbKaraokeColor);
            this.groupBoxColors.Controls.Add(this.label15);
            this.groupBoxColors.Controls.Add(this.cbAntialiasColor);
            this.groupBoxColors.Controls.Add(this.cbOutlineColor);
            this.groupBoxColors.Controls.Add(this.cbTextColor);
            this.groupBoxColors.Controls.Add(this.label10);
            this.groupBoxColors.Controls.Add(this.label11);
            this.groupBoxColors.Controls.Add(this.label12);
            this.groupBoxColors.Controls.Add(this.cbBackgroundColor);
            this.groupBoxColors.Controls.Add(this.label1);
            this.groupBoxColors.Name = "groupBoxColors";
            this.groupBoxColors.TabStop = false;
            this.toolTipPreview.SetToolTip(this.groupBoxColors, resources.GetString("groupBoxColors.ToolTip"));
            // 
            // cbAntialiasTransp
            // 
            this.cbAntialiasTransp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbAntialiasTransp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbAntialiasTransp, "cbAntialiasTransp");
            this.cbAntialiasTransp.Name = "cbAntialiasTransp";
            this.toolTipPreview.SetToolTip(this.cbAntialiasTransp, resources.GetString("cbAntialiasTransp.ToolTip"));
            this.cbAntialiasTransp.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CbTranspDrawItem);
            this.cbAntialiasTransp.SelectedIndexChanged += new System.EventHandler(this.CbTranspSelectedIndexChanged);
            // 
            // cbOutlineTransp
            // 
            this.cbOutlineTransp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbOutlineTransp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbOutlineTransp, "cbOutlineTransp");
            this.cbOutlineTransp.Name = "cbOutlineTransp";
            this.toolTipPreview.SetToolTip(this.cbOutlineTransp, resources.GetString("cbOutlineTransp.ToolTip"));
            this.cbOutlineTransp.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CbTranspDrawItem);
            this.cbOutlineTransp.SelectedIndexChanged += new System.EventHandler(this.CbTranspSelectedIndexChanged);
            // 
            // cbForegroundTransp
            // 
            this.cbForegroundTransp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbForegroundTransp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbForegroundTransp, "cbForegroundTransp");
            this.cbForegroundTransp.Name = "cbForegroundTransp";
            this.toolTipPreview.SetToolTip(this.cbForegroundTransp, resources.GetString("cbForegroundTransp.ToolTip"));
            this.cbForegroundTransp.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CbTranspDrawItem);
            this.cbForegroundTransp.SelectedIndexChanged += new System.EventHandler(this.CbTranspSelectedIndexChanged);
            // 
            // cbBackgroundTransp
            // 
            this.cbBackgroundTransp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBackgroundTransp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbBackgroundTransp, "cbBackgroundTransp");
            this.cbBackgroundTransp.Name = "cbBackgroundTransp";
            this.toolTipPreview.SetToolTip(this.cbBackgroundTransp, resources.GetString("cbBackgroundTransp.ToolTip"));
            this.cbBackgroundTransp.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CbTranspDrawItem);
            this.cbBackgroundTransp.SelectedIndexChanged += new System.EventHandler(this.CbTranspSelectedIndexChanged);
            // 
            // cbKaraokeColor
            // 
            this.cbKaraokeColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbKaraokeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbKaraokeColor, "cbKaraokeColor");
            this.cbKaraokeColor.Name = "cbKaraokeColor";
            this.cbKaraokeColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbColor_DrawItem);
            this.cbKaraokeColor.SelectedIndexChanged += new System.EventHandler(this.cbColor_SelectedIndexChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // cbAntialiasColor
            // 
            this.cbAntialiasColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbAntialiasColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbAntialiasColor, "cbAntialiasColor");
            this.cbAntialiasColor.Name = "cbAntialiasColor";
            this.cbAntialiasColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbColor_DrawItem);
            this.cbAntialiasColor.SelectedIndexChanged += new System.EventHandler(this.cbColor_SelectedIndexChanged);
            // 
            // cbOutlineColor
            // 
            this.cbOutlineColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbOutlineColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbOutlineColor, "cbOutlineColor");
            this.cbOutlineColor.Name = "cbOutlineColor";
            this.cbOutlineColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbColor_DrawItem);
            this.cbOutlineColor.SelectedIndexChanged += new System.EventHandler(this.cbColor_SelectedIndexChanged);
            // 
            // cbTextColor
            // 
            this.cbTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbTextColor, "cbTextColor");
            this.cbTextColor.Name = "cbTextColor";
            this.cbTextColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbColor_DrawItem);
            this.cbTextColor.SelectedIndexChanged += new System.EventHandler(this.cbColor_SelectedIndexChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.toolTipPreview.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.toolTipPreview.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.toolTipPreview.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // cbBackgroundColor
            // 
            this.cbBackgroundColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBackgroundColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbBackgroundColor, "cbBackgroundColor");
            this.cbBackgroundColor.Name = "cbBackgroundColor";
            this.cbBackgroundColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbColor_DrawItem);
            this.cbBackgroundColor.SelectedIndexChanged += new System.EventHandler(this.cbColor_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTipPreview.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // gbSubtitleWindow
            // 
            resources.ApplyResources(this.gbSubtitleWindow, "gbSubtitleWindow");
            this.gbSubtitleWindow.Controls.Add(this.nupShiftUpDown);
            this.gbSubtitleWindow.Controls.Add(this.labelShiftUpDown);
            this.gbSubtitleWindow.Controls.Add(this.nupHorizontalPos);
            this.gbSubtitleWindow.Controls.Add(this.nupVerticalPos);
            this.gbSubtitleWindow.Controls.Add(this.nupWidth);
            this.gbSubtitleWindow.Controls.Add(this.nupSetLines);
            this.gbSubtitleWindow.Controls.Add(this.label3);
            this.gbSubtitleWindow.Controls.Add(this.label4);
            this.gbSubtitleWindow.Controls.Add(this.label2);
            this.gbSubtitleWindow.Controls.Add(this.label6);
            this.gbSubtitleWindow.Name = "gbSubtitleWindow";
            this.gbSubtitleWindow.TabStop = false;
            this.toolTipPreview.SetToolTip(this.gbSubtitleWindow, resources.GetString("gbSubtitleWindow.ToolTip"));
            // 
            // nupShiftUpDown
            // 
            resources.ApplyResources(this.nupShiftUpDown, "nupShiftUpDown");
            this.nupShiftUpDown.Maximum = new decimal(new int[] {
            576,
            0,
            0,
            0});
            this.nupShiftUpDown.Minimum = new decimal(new int[] {
            576,
            0,
            0,
            -2147483648});
            this.nupShiftUpDown.Name = "nupShiftUpDown";
            this.toolTipPreview.SetToolTip(this.nupShiftUpDown, resources.GetString("nupShiftUpDown.ToolTip"));
            this.nupShiftUpDown.ValueChanged += new System.EventHandler(this.nupShiftUpDown_ValueChanged);
            // 
            // labelShiftUpDown
            // 
            resources.ApplyResources(this.labelShiftUpDown, "labelShiftUpDown");
            this.labelShiftUpDown.Name = "labelShiftUpDown";
            // 
            // nupHorizontalPos
            // 
            resources.ApplyResources(this.nupHorizontalPos, "nupHorizontalPos");
            this.nupHorizontalPos.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nupHorizontalPos.Maximum = new decimal(new int[] {
            700,
            0,
            0,
            0});
            this.nupHorizontalPos.Name = "nupHorizontalPos";
            this.nupHorizontalPos.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nupHorizontalPos.ValueChanged += new System.EventHandler(this.nupHorizontalPos_ValueChanged);
            // 
            // nupVerticalPos
            // 
            this.nupVerticalPos.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.nupVerticalPos, "nupVerticalPos");
            this.nupVerticalPos.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nupVerticalPos.Name = "nupVerticalPos";
            this.nupVerticalPos.Value = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.nupVerticalPos.ValueChanged += new System.EventHandler(this.nupVerticalPos_ValueChanged);
            // 
            // nupWidth
            // 
            this.nupWidth.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.nupWidth, "nupWidth");
            this.nupWidth.Maximum = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.nupWidth.Name = "nupWidth";
            this.nupWidth.Value = new decimal(new int[] {
            700,
            0,
            0,
            0});
            this.nupWidth.ValueChanged += new System.EventHandler(this.nupWidth_ValueChanged);
            // 
            // nupSetLines
            // 
            resources.ApplyResources(this.nupSetLines, "nupSetLines");
            this.nupSetLines.Name = "nupSetLines";
            this.nupSetLines.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nupSetLines.ValueChanged += new System.EventHandler(this.nupSetLines_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTipPreview.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.toolTipPreview.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTipPreview.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTipPreview.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.nupVerticalScale);
            this.groupBox1.Controls.Add(this.nupHorizontalScale);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTipPreview.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // nupVerticalScale
            // 
            this.nupVerticalScale.DecimalPlaces = 2;
            this.nupVerticalScale.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            resources.ApplyResources(this.nupVerticalScale, "nupVerticalScale");
            this.nupVerticalScale.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nupVerticalScale.Name = "nupVerticalScale";
            this.toolTipPreview.SetToolTip(this.nupVerticalScale, resources.GetString("nupVerticalScale.ToolTip"));
            this.nupVerticalScale.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.nupVerticalScale.ValueChanged += new System.EventHandler(this.nupVerticalScale_ValueChanged);
            // 
            // nupHorizontalScale
            // 
            this.nupHorizontalScale.DecimalPlaces = 2;
            this.nupHorizontalScale.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            resources.ApplyResources(this.nupHorizontalScale, "nupHorizontalScale");
            this.nupHorizontalScale.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nupHorizontalScale.Name = "nupHorizontalScale";
            this.toolTipPreview.SetToolTip(this.nupHorizontalScale, resources.GetString("nupHorizontalScale.ToolTip"));
            this.nupHorizontalScale.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.nupHorizontalScale.ValueChanged += new System.EventHandler(this.nupHorizontalScale_ValueChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.nupLineHeight);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.toolTipPreview.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            // 
            // nupLineHeight
            // 
            this.nupLineHeight.DecimalPlaces = 2;
            this.nupLineHeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            resources.ApplyResources(this.nupLineHeight, "nupLineHeight");
            this.nupLineHeight.Name = "nupLineHeight";
            this.nupLineHeight.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.nupLineHeight.ValueChanged += new System.EventHandler(this.nupLineHeight_ValueChanged);
            // 
            // gbDVDSync
            // 
            this.gbDVDSync.Controls.Add(this.listViewEx2);
            this.gbDVDSync.Controls.Add(this.bSynchronize);
            this.gbDVDSync.Controls.Add(this.bSetSubtitle);
            this.gbDVDSync.Controls.Add(this.bDelSubtitle);
            resources.ApplyResources(this.gbDVDSync, "gbDVDSync");
            this.gbDVDSync.Name = "gbDVDSync";
            this.gbDVDSync.TabStop = false;
            this.toolTipPreview.SetToolTip(this.gbDVDSync, resources.GetString("gbDVDSync.ToolTip"));
            // 
            // listViewEx2
            // 
            this.listViewEx2.AllowColumnReorder = true;
            resources.ApplyResources(this.listViewEx2, "listViewEx2");
            this.listViewEx2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.liTimes,
            this.liNumber});
            this.listViewEx2.DoubleClickActivation = false;
            this.listViewEx2.FullRowSelect = true;
            this.listViewEx2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEx2.MultiSelect = false;
            this.listViewEx2.Name = "listViewEx2";
            this.listViewEx2.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewEx2.UseCompatibleStateImageBehavior = false;
            this.listViewEx2.View = System.Windows.Forms.View.Details;
            this.listViewEx2.SubItemClicked += new ListViewEx.SubItemEventHandler(this.listViewEx2_SubItemClicked);
            // 
            // liTimes
            // 
            resources.ApplyResources(this.liTimes, "liTimes");
            // 
            // liNumber
            // 
            resources.ApplyResources(this.liNumber, "liNumber");
            // 
            // bSynchronize
            // 
            resources.ApplyResources(this.bSynchronize, "bSynchronize");
            this.bSynchronize.Name = "bSynchronize";
            this.bSynchronize.Click += new System.EventHandler(this.bSynchronize_Click);
            // 
            // bSetSubtitle
            // 
            resources.ApplyResources(this.bSetSubtitle, "bSetSubtitle");
            this.bSetSubtitle.Name = "bSetSubtitle";
            this.toolTipPreview.SetToolTip(this.bSetSubtitle, resources.GetString("bSetSubtitle.ToolTip"));
            this.bSetSubtitle.Click += new System.EventHandler(this.bSetSubtitle_Click);
            // 
            // bDelSubtitle
            // 
            resources.ApplyResources(this.bDelSubtitle, "bDelSubtitle");
            this.bDelSubtitle.Name = "bDelSubtitle";
            this.toolTipPreview.SetToolTip(this.bDelSubtitle, resources.GetString("bDelSubtitle.ToolTip"));
            this.bDelSubtitle.Click += new System.EventHandler(this.bDelSubtitle_Click);
            // 
            // bWizard
            // 
            resources.ApplyResources(this.bWizard, "bWizard");
            this.bWizard.Name = "bWizard";
            this.toolTipPreview.SetToolTip(this.bWizard, resources.GetString("bWizard.ToolTip"));
            this.bWizard.Click += new System.EventHandler(this.bWizard_Click);
            // 
            // mainMenu1
            // 
            this.mainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFiles,
            this.editToolStripMenuItem,
            this.miFormatting,
            this.profilesToolStripMenuItem,
            this.miSettings,
            this.backgroundToolStripMenuItem,
            this.miSynchronize,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.mainMenu1, "mainMenu1");
            this.mainMenu1.Name = "mainMenu1";
            // 
            // miFiles
            // 
            this.miFiles.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExpressMode,
            this.toolStripSeparator26,
            this.miOpenSubtitle,
            this.miMRU,
            this.miAddSubtitles,
            this.toolStripSeparator27,
            this.miCreateNewSubtitleFile,
            this.toolStripSeparator28,
            this.miOpenIFO,
            this.MiExportpalette,
            this.toolStripSeparator29,
            this.miSave,
            this.miSaveAsSup,
            this.saveVobSubToolStripMenuItem,
            this.miSaveAsVobSub,
            this.toolStripSeparator30,
            this.miSaveSRT,
            this.miSaveSRTas,
            this.toolStripSeparator31,
            this.miExit});
            this.miFiles.Name = "miFiles";
            resources.ApplyResources(this.miFiles, "miFiles");
            // 
            // miExpressMode
            // 
            this.miExpressMode.Name = "miExpressMode";
            resources.ApplyResources(this.miExpressMode, "miExpressMode");
            this.miExpressMode.Click += new System.EventHandler(this.miExpressMode_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            resources.ApplyResources(this.toolStripSeparator26, "toolStripSeparator26");
            // 
            // miOpenSubtitle
            // 
            resources.ApplyResources(this.miOpenSubtitle, "miOpenSubtitle");
            this.miOpenSubtitle.Name = "miOpenSubtitle";
            this.miOpenSubtitle.Click += new System.EventHandler(this.selectMySubtitleFileClick);
            // 
            // miMRU
            // 
            this.miMRU.Name = "miMRU";
            resources.ApplyResources(this.miMRU, "miMRU");
            this.miMRU.DropDownOpening += new System.EventHandler(this.miMRUDropDownOpening);
            // 
            // miAddSubtitles
            // 
            this.miAddSubtitles.Name = "miAddSubtitles";
            resources.ApplyResources(this.miAddSubtitles, "miAddSubtitles");
            this.miAddSubtitles.Click += new System.EventHandler(this.miAddSubtitles_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            resources.ApplyResources(this.toolStripSeparator27, "toolStripSeparator27");
            // 
            // miCreateNewSubtitleFile
            // 
            resources.ApplyResources(this.miCreateNewSubtitleFile, "miCreateNewSubtitleFile");
            this.miCreateNewSubtitleFile.Name = "miCreateNewSubtitleFile";
            this.miCreateNewSubtitleFile.Click += new System.EventHandler(this.miCreateNewSubtitleFile_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            resources.ApplyResources(this.toolStripSeparator28, "toolStripSeparator28");
            // 
            // miOpenIFO
            // 
            resources.ApplyResources(this.miOpenIFO, "miOpenIFO");
            this.miOpenIFO.Name = "miOpenIFO";
            this.miOpenIFO.Click += new System.EventHandler(this.ReadIfoClick);
            // 
            // MiExportpalette
            // 
            this.MiExportpalette.Name = "MiExportpalette";
            resources.ApplyResources(this.MiExportpalette, "MiExportpalette");
            this.MiExportpalette.Click += new System.EventHandler(this.MiExportpaletteClick);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            resources.ApplyResources(this.toolStripSeparator29, "toolStripSeparator29");
            // 
            // miSave
            // 
            resources.ApplyResources(this.miSave, "miSave");
            this.miSave.Name = "miSave";
            this.miSave.Click += new System.EventHandler(this.SaveBinairySubtitleClick);
            // 
            // miSaveAsSup
            // 
            this.miSaveAsSup.Name = "miSaveAsSup";
            resources.ApplyResources(this.miSaveAsSup, "miSaveAsSup");
            this.miSaveAsSup.Click += new System.EventHandler(this.SaveSUPAs_Click);
            // 
            // saveVobSubToolStripMenuItem
            // 
            this.saveVobSubToolStripMenuItem.Name = "saveVobSubToolStripMenuItem";
            resources.ApplyResources(this.saveVobSubToolStripMenuItem, "saveVobSubToolStripMenuItem");
            this.saveVobSubToolStripMenuItem.Click += new System.EventHandler(this.SaveVobSubToolStripMenuItemClick);
            // 
            // miSaveAsVobSub
            // 
            this.miSaveAsVobSub.Name = "miSaveAsVobSub";
            resources.ApplyResources(this.miSaveAsVobSub, "miSaveAsVobSub");
            this.miSaveAsVobSub.Click += new System.EventHandler(this.SaveSUPAs_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            resources.ApplyResources(this.toolStripSeparator30, "toolStripSeparator30");
            // 
            // miSaveSRT
            // 
            resources.ApplyResources(this.miSaveSRT, "miSaveSRT");
            this.miSaveSRT.Name = "miSaveSRT";
            this.miSaveSRT.Click += new System.EventHandler(this.bSaveSubtitles_Click);
            // 
            // miSaveSRTas
            // 
            this.miSaveSRTas.Name = "miSaveSRTas";
            resources.ApplyResources(this.miSaveSRTas, "miSaveSRTas");
            this.miSaveSRTas.Click += new System.EventHandler(this.miSaveSRTas_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            resources.ApplyResources(this.toolStripSeparator31, "toolStripSeparator31");
            // 
            // miExit
            // 
            this.miExit.Name = "miExit";
            resources.ApplyResources(this.miExit, "miExit");
            this.miExit.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editSubtitleToolStripMenuItem,
            this.alignSubtitleToolStripMenuItem,
            this.formatSubtitleToolStripMenuItem,
            this.toolStripSeparator7,
            this.miFind,
            this.menuItem45,
            this.toolStripSeparator8,
            this.menuItem44});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // editSubtitleToolStripMenuItem
            // 
            this.editSubtitleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miEditText,
            this.miEditStartTime,
            this.miEditEndTime,
            this.miEditSizePosition});
            this.editSubtitleToolStripMenuItem.Name = "editSubtitleToolStripMenuItem";
            resources.ApplyResources(this.editSubtitleToolStripMenuItem, "editSubtitleToolStripMenuItem");
            // 
            // miEditText
            // 
            this.miEditText.Name = "miEditText";
            resources.ApplyResources(this.miEditText, "miEditText");
            this.miEditText.Click += new System.EventHandler(this.miEditText_Click);
            // 
            // miEditStartTime
            // 
            this.miEditStartTime.Name = "miEditStartTime";
            resources.ApplyResources(this.miEditStartTime, "miEditStartTime");
            this.miEditStartTime.Click += new System.EventHandler(this.miEditStartTime_Click);
            // 
            // miEditEndTime
            // 
            this.miEditEndTime.Name = "miEditEndTime";
            resources.ApplyResources(this.miEditEndTime, "miEditEndTime");
            this.miEditEndTime.Click += new System.EventHandler(this.miEditEndTime_Click);
            // 
            // miEditSizePosition
            // 
            this.miEditSizePosition.Name = "miEditSizePosition";
            resources.ApplyResources(this.miEditSizePosition, "miEditSizePosition");
            this.miEditSizePosition.Click += new System.EventHandler(this.miEditSizePosition_Click);
            // 
            // alignSubtitleToolStripMenuItem
            // 
            this.alignSubtitleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAlignLeft,
            this.miAlignCentre,
            this.miAlignRight});
            this.alignSubtitleToolStripMenuItem.Name = "alignSubtitleToolStripMenuItem";
            resources.ApplyResources(this.alignSubtitleToolStripMenuItem, "alignSubtitleToolStripMenuItem");
            // 
            // miAlignLeft
            // 
            this.miAlignLeft.Name = "miAlignLeft";
            resources.ApplyResources(this.miAlignLeft, "miAlignLeft");
            this.miAlignLeft.Click += new System.EventHandler(this.MiAlignLeftClick);
            // 
            // miAlignCentre
            // 
            this.miAlignCentre.Name = "miAlignCentre";
            resources.ApplyResources(this.miAlignCentre, "miAlignCentre");
            this.miAlignCentre.Click += new System.EventHandler(this.MiAlignCentreClick);
            // 
            // miAlignRight
            // 
            this.miAlignRight.Name = "miAlignRight";
            resources.ApplyResources(this.miAlignRight, "miAlignRight");
            this.miAlignRight.Click += new System.EventHandler(this.MiAlignRightClick);
            // 
            // formatSubtitleToolStripMenuItem
            // 
            this.formatSubtitleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miBold,
            this.miItalic,
            this.miUnderline});
            this.formatSubtitleToolStripMenuItem.Name = "formatSubtitleToolStripMenuItem";
            resources.ApplyResources(this.formatSubtitleToolStripMenuItem, "formatSubtitleToolStripMenuItem");
            // 
            // miBold
            // 
            this.miBold.Name = "miBold";
            resources.ApplyResources(this.miBold, "miBold");
            this.miBold.Click += new System.EventHandler(this.miBold_Click);
            // 
            // miItalic
            // 
            this.miItalic.Name = "miItalic";
            resources.ApplyResources(this.miItalic, "miItalic");
            this.miItalic.Click += new System.EventHandler(this.miItalic_Click);
            // 
            // miUnderline
            // 
            this.miUnderline.Name = "miUnderline";
            resources.ApplyResources(this.miUnderline, "miUnderline");
            this.miUnderline.Click += new System.EventHandler(this.miUnderline_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // miFind
            // 
            this.miFind.Name = "miFind";
            resources.ApplyResources(this.miFind, "miFind");
            this.miFind.Click += new System.EventHandler(this.miFind_Click);
            // 
            // menuItem45
            // 
            this.menuItem45.Name = "menuItem45";
            resources.ApplyResources(this.menuItem45, "menuItem45");
            this.menuItem45.Click += new System.EventHandler(this.miFindAgain_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // menuItem44
            // 
            this.menuItem44.Name = "menuItem44";
            resources.ApplyResources(this.menuItem44, "menuItem44");
            this.menuItem44.Click += new System.EventHandler(this.bABrepeat_Click);
            // 
            // miFormatting
            // 
            this.miFormatting.Checked = true;
            this.miFormatting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miFormatting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOverrideIFO,
            this.toolStripSeparator9,
            this.miChangeFont,
            this.miOutline,
            this.usePreferedSubtitleColorsToolStripMenuItem1,
            this.toolStripSeparator10,
            this.miAutoWrap,
            this.renderMethodToolStripMenuItem,
            this.toolStripSeparator11,
            this.miVA,
            this.toolStripSeparator12,
            this.miWritingTopDown,
            this.CodePagesMenuItem,
            this.toolStripSeparator37,
            this.MiCopyPalette,
            this.MiPastePalette});
            this.miFormatting.Name = "miFormatting";
            resources.ApplyResources(this.miFormatting, "miFormatting");
            // 
            // miOverrideIFO
            // 
            this.miOverrideIFO.Name = "miOverrideIFO";
            resources.ApplyResources(this.miOverrideIFO, "miOverrideIFO");
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // miChangeFont
            // 
            this.miChangeFont.Name = "miChangeFont";
            resources.ApplyResources(this.miChangeFont, "miChangeFont");
            this.miChangeFont.Click += new System.EventHandler(this.bFont_Click);
            // 
            // miOutline
            // 
            this.miOutline.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOutline0,
            this.miOutline1,
            this.miOutline2,
            this.miOutline3,
            this.miOutline4,
            this.miOutline5,
            this.miOutline6,
            this.miOutline7,
            this.miOutline8});
            this.miOutline.Name = "miOutline";
            resources.ApplyResources(this.miOutline, "miOutline");
            this.miOutline.DropDownOpening += new System.EventHandler(this.miOutlineDropDownOpening);
            // 
            // miOutline0
            // 
            this.miOutline0.Name = "miOutline0";
            resources.ApplyResources(this.miOutline0, "miOutline0");
            this.miOutline0.Click += new System.EventHandler(this.miOutlineClick);
            // 
            // miOutline1
            // 
            this.miOutline1.Name = "miOutline1";
            resources.ApplyResources(this.miOutline1, "miOutline1");
            this.miOutline1.Click += new System.EventHandler(this.miOutlineClick);
            // 
            // miOutline2
            // 
            this.miOutline2.Name = "miOutline2";
            resources.ApplyResources(this.miOutline2, "miOutline2");
            this.miOutline2.Click += new System.EventHandler(this.miOutlineClick);
            // 
            // miOutline3
            // 
            this.miOutline3.Name = "miOutline3";
            resources.ApplyResources(this.miOutline3, "miOutline3");
            this.miOutline3.Click += new System.EventHandler(this.miOutlineClick);
            // 
            // miOutline4
            // 
            this.miOutline4.Name = "miOutline4";
            resources.ApplyResources(this.miOutline4, "miOutline4");
            this.miOutline4.Click += new System.EventHandler(this.miOutlineClick);
            // 
            // miOutline5
            // 
            this.miOutline5.Checked = true;
            this.miOutline5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miOutline5.Name = "miOutline5";
            resources.ApplyResources(this.miOutline5, "miOutline5");
            this.miOutline5.Click += new System.EventHandler(this.miOutlineClick);
            // 
            // miOutline6
            // 
            this.miOutline6.Name = "miOutline6";
            resources.ApplyResources(this.miOutline6, "miOutline6");
            this.miOutline6.Click += new System.EventHandler(this.miOutlineClick);
            // 
            // miOutline7
            // 
            this.miOutline7.Name = "miOutline7";
            resources.ApplyResources(this.miOutline7, "miOutline7");
            this.miOutline7.Click += new System.EventHandler(this.miOutlineClick);
            // 
            // miOutline8
            // 
            this.miOutline8.Name = "miOutline8";
            resources.ApplyResources(this.miOutline8, "miOutline8");
            this.miOutline8.Click += new System.EventHandler(this.miOutlineClick);
            // 
            // usePreferedSubtitleColorsToolStripMenuItem1
            // 
            this.usePreferedSubtitleColorsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OverwriteLast4ColorsToolStripMenuItem,
            this.usePreferedSubtitleColorsToolStripMenuItem});
            this.usePreferedSubtitleColorsToolStripMenuItem1.Name = "usePreferedSubtitleColorsToolStripMenuItem1";
            resources.ApplyResources(this.usePreferedSubtitleColorsToolStripMenuItem1, "usePreferedSubtitleColorsToolStripMenuItem1");
            // 
            // OverwriteLast4ColorsToolStripMenuItem
            // 
            this.OverwriteLast4ColorsToolStripMenuItem.Name = "OverwriteLast4ColorsToolStripMenuItem";
            resources.ApplyResources(this.OverwriteLast4ColorsToolStripMenuItem, "OverwriteLast4ColorsToolStripMenuItem");
            this.OverwriteLast4ColorsToolStripMenuItem.Click += new System.EventHandler(this.Use4PreferedSubtitleColorsToolStripMenuItemClick);
            // 
            // usePreferedSubtitleColorsToolStripMenuItem
            // 
            this.usePreferedSubtitleColorsToolStripMenuItem.Name = "usePreferedSubtitleColorsToolStripMenuItem";
            resources.ApplyResources(this.usePreferedSubtitleColorsToolStripMenuItem, "usePreferedSubtitleColorsToolStripMenuItem");
            this.usePreferedSubtitleColorsToolStripMenuItem.Click += new System.EventHandler(this.UsePreferedSubtitleColorsToolStripMenuItemClick);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // miAutoWrap
            // 
            this.miAutoWrap.Checked = true;
            this.miAutoWrap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miAutoWrap.Name = "miAutoWrap";
            resources.ApplyResources(this.miAutoWrap, "miAutoWrap");
            this.miAutoWrap.Click += new System.EventHandler(this.miAutoWrapClick);
            // 
            // renderMethodToolStripMenuItem
            // 
            this.renderMethodToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miRenderPlainAndSimple,
            this.miRenderAntiAlias,
            this.miRenderDropShadow});
            this.renderMethodToolStripMenuItem.Name = "renderMethodToolStripMenuItem";
            resources.ApplyResources(this.renderMethodToolStripMenuItem, "renderMethodToolStripMenuItem");
            // 
            // miRenderPlainAndSimple
            // 
            this.miRenderPlainAndSimple.Name = "miRenderPlainAndSimple";
            resources.ApplyResources(this.miRenderPlainAndSimple, "miRenderPlainAndSimple");
            this.miRenderPlainAndSimple.Click += new System.EventHandler(this.SetRenderType_Click);
            // 
            // miRenderAntiAlias
            // 
            this.miRenderAntiAlias.Checked = true;
            this.miRenderAntiAlias.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miRenderAntiAlias.Name = "miRenderAntiAlias";
            resources.ApplyResources(this.miRenderAntiAlias, "miRenderAntiAlias");
            this.miRenderAntiAlias.Click += new System.EventHandler(this.SetRenderType_Click);
            // 
            // miRenderDropShadow
            // 
            this.miRenderDropShadow.Name = "miRenderDropShadow";
            resources.ApplyResources(this.miRenderDropShadow, "miRenderDropShadow");
            this.miRenderDropShadow.Click += new System.EventHandler(this.SetRenderType_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // miVA
            // 
            this.miVA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemVATop,
            this.menuItemVACentre,
            this.menuItemVABottom});
            this.miVA.Name = "miVA";
            resources.ApplyResources(this.miVA, "miVA");
            // 
            // menuItemVATop
            // 
            this.menuItemVATop.Name = "menuItemVATop";
            resources.ApplyResources(this.menuItemVATop, "menuItemVATop");
            this.menuItemVATop.Click += new System.EventHandler(this.VerticalAlignmentMenuItemClick);
            // 
            // menuItemVACentre
            // 
            this.menuItemVACentre.Name = "menuItemVACentre";
            resources.ApplyResources(this.menuItemVACentre, "menuItemVACentre");
            this.menuItemVACentre.Click += new System.EventHandler(this.VerticalAlignmentMenuItemClick);
            // 
            // menuItemVABottom
            // 
            this.menuItemVABottom.Checked = true;
            this.menuItemVABottom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemVABottom.Name = "menuItemVABottom";
            resources.ApplyResources(this.menuItemVABottom, "menuItemVABottom");
            this.menuItemVABottom.Click += new System.EventHandler(this.VerticalAlignmentMenuItemClick);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // miWritingTopDown
            // 
            this.miWritingTopDown.Name = "miWritingTopDown";
            resources.ApplyResources(this.miWritingTopDown, "miWritingTopDown");
            this.miWritingTopDown.Click += new System.EventHandler(this.miWritingTopDown_Click);
            // 
            // CodePagesMenuItem
            // 
            this.CodePagesMenuItem.Name = "CodePagesMenuItem";
            resources.ApplyResources(this.CodePagesMenuItem, "CodePagesMenuItem");
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            resources.ApplyResources(this.toolStripSeparator37, "toolStripSeparator37");
            // 
            // MiCopyPalette
            // 
            this.MiCopyPalette.Name = "MiCopyPalette";
            resources.ApplyResources(this.MiCopyPalette, "MiCopyPalette");
            this.MiCopyPalette.Click += new System.EventHandler(this.MiCopyPaletteClick);
            // 
            // MiPastePalette
            // 
            this.MiPastePalette.Name = "MiPastePalette";
            resources.ApplyResources(this.MiPastePalette, "MiPastePalette");
            this.MiPastePalette.Click += new System.EventHandler(this.MiPastePaletteClick);
            // 
            // profilesToolStripMenuItem
            // 
            this.profilesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProfileMenuItem,
            this.miManageProfiles,
            this.miStoreSettings});
            this.profilesToolStripMenuItem.Name = "profilesToolStripMenuItem";
            resources.ApplyResources(this.profilesToolStripMenuItem, "profilesToolStripMenuItem");
            // 
            // ProfileMenuItem
            // 
            this.ProfileMenuItem.Name = "ProfileMenuItem";
            resources.ApplyResources(this.ProfileMenuItem, "ProfileMenuItem");
            this.ProfileMenuItem.DropDownOpening += new System.EventHandler(this.ProfileMenuItemDropDownOpening);
            // 
            // miManageProfiles
            // 
            this.miManageProfiles.Name = "miManageProfiles";
            resources.ApplyResources(this.miManageProfiles, "miManageProfiles");
            this.miManageProfiles.Click += new System.EventHandler(this.miManageProfiles_Click);
            // 
            // miStoreSettings
            // 
            this.miStoreSettings.Name = "miStoreSettings";
            resources.ApplyResources(this.miStoreSettings, "miStoreSettings");
            this.miStoreSettings.Click += new System.EventHandler(this.miStoreSettings_Click);
            // 
            // miSettings
            // 
            this.miSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miShowActualOutput,
            this.toolStripSeparator14,
            this.miCheckSubLength,
            this.miCheckSubDuration,
            this.miWarnForErrors,
            this.toolStripSeparator16,
            this.menuItem28,
            this.miCheckForChanges,
            this.automaticallyLoadLastUsedSubtitleFileToolStripMenuItem,
            this.toolStripSeparator17,
            this.miTooltips,
            this.miFrameMarkers,
            this.toolStripSeparator33,
            this.miOverlaySubtitles,
            this.selectDVDDecoderToolStripMenuItem,
            this.toolStripSeparator18,
            this.selectPaletteFormat,
            this.toolStripSeparator36,
            this.specifyLanguageToolStripMenuItem,
            this.toolStripSeparator34,
            this.miSaveSettings,
            this.miRestoreDefaultSettings});
            this.miSettings.Name = "miSettings";
            resources.ApplyResources(this.miSettings, "miSettings");
            // 
            // miShowActualOutput
            // 
            this.miShowActualOutput.Name = "miShowActualOutput";
            resources.ApplyResources(this.miShowActualOutput, "miShowActualOutput");
            this.miShowActualOutput.Click += new System.EventHandler(this.miShowActualOutput_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // miCheckSubLength
            // 
            this.miCheckSubLength.Name = "miCheckSubLength";
            resources.ApplyResources(this.miCheckSubLength, "miCheckSubLength");
            this.miCheckSubLength.Click += new System.EventHandler(this.miCheckSubLength_Click);
            // 
            // miCheckSubDuration
            // 
            this.miCheckSubDuration.Name = "miCheckSubDuration";
            resources.ApplyResources(this.miCheckSubDuration, "miCheckSubDuration");
            this.miCheckSubDuration.Click += new System.EventHandler(this.miCheckSubDuration_Click);
            // 
            // miWarnForErrors
            // 
            this.miWarnForErrors.Name = "miWarnForErrors";
            resources.ApplyResources(this.miWarnForErrors, "miWarnForErrors");
            this.miWarnForErrors.Click += new System.EventHandler(this.miWarnForErrors_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // menuItem28
            // 
            this.menuItem28.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCleanup,
            this.miCleanUpHearingImpaired,
            this.miDeselect});
            this.menuItem28.Name = "menuItem28";
            resources.ApplyResources(this.menuItem28, "menuItem28");
            // 
            // miCleanup
            // 
            this.miCleanup.Checked = true;
            this.miCleanup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miCleanup.Name = "miCleanup";
            resources.ApplyResources(this.miCleanup, "miCleanup");
            this.miCleanup.Click += new System.EventHandler(this.miCleanup_Click);
            // 
            // miCleanUpHearingImpaired
            // 
            this.miCleanUpHearingImpaired.Checked = true;
            this.miCleanUpHearingImpaired.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miCleanUpHearingImpaired.Name = "miCleanUpHearingImpaired";
            resources.ApplyResources(this.miCleanUpHearingImpaired, "miCleanUpHearingImpaired");
            this.miCleanUpHearingImpaired.Click += new System.EventHandler(this.miCleanUpHearingImpaired_Click);
            // 
            // miDeselect
            // 
            this.miDeselect.Checked = true;
            this.miDeselect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miDeselect.Name = "miDeselect";
            resources.ApplyResources(this.miDeselect, "miDeselect");
            this.miDeselect.Click += new System.EventHandler(this.miDeselect_Click);
            // 
            // miCheckForChanges
            // 
            this.miCheckForChanges.Name = "miCheckForChanges";
            resources.ApplyResources(this.miCheckForChanges, "miCheckForChanges");
            this.miCheckForChanges.Click += new System.EventHandler(this.miCheckForChanges_Click);
            // 
            // automaticallyLoadLastUsedSubtitleFileToolStripMenuItem
            // 
            this.automaticallyLoadLastUsedSubtitleFileToolStripMenuItem.Name = "automaticallyLoadLastUsedSubtitleFileToolStripMenuItem";
            resources.ApplyResources(this.automaticallyLoadLastUsedSubtitleFileToolStripMenuItem, "automaticallyLoadLastUsedSubtitleFileToolStripMenuItem");
            this.automaticallyLoadLastUsedSubtitleFileToolStripMenuItem.Click += new System.EventHandler(this.AutomaticallyLoadLastUsedSubtitleFileToolStripMenuItemClick);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // miTooltips
            // 
            this.miTooltips.Name = "miTooltips";
            resources.ApplyResources(this.miTooltips, "miTooltips");
            this.miTooltips.Click += new System.EventHandler(this.miTooltips_Click);
            // 
            // miFrameMarkers
            // 
            this.miFrameMarkers.Name = "miFrameMarkers";
            resources.ApplyResources(this.miFrameMarkers, "miFrameMarkers");
            this.miFrameMarkers.Click += new System.EventHandler(this.miFrameMarkers_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            resources.ApplyResources(this.toolStripSeparator33, "toolStripSeparator33");
            // 
            // miOverlaySubtitles
            // 
            this.miOverlaySubtitles.Name = "miOverlaySubtitles";
            resources.ApplyResources(this.miOverlaySubtitles, "miOverlaySubtitles");
            this.miOverlaySubtitles.Click += new System.EventHandler(this.OverlaySubtitlesClick);
            // 
            // selectDVDDecoderToolStripMenuItem
            // 
            this.selectDVDDecoderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preferedByScToolStripMenuItem,
            this.preferedBySystemToolStripMenuItem});
            this.selectDVDDecoderToolStripMenuItem.Name = "selectDVDDecoderToolStripMenuItem";
            resources.ApplyResources(this.selectDVDDecoderToolStripMenuItem, "selectDVDDecoderToolStripMenuItem");
            this.selectDVDDecoderToolStripMenuItem.DropDownOpening += new System.EventHandler(this.SelectDVDDecoderToolStripMenuItemDropDownOpening);
            // 
            // preferedByScToolStripMenuItem
            // 
            this.preferedByScToolStripMenuItem.Checked = true;
            this.preferedByScToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.preferedByScToolStripMenuItem.Name = "preferedByScToolStripMenuItem";
            resources.ApplyResources(this.preferedByScToolStripMenuItem, "preferedByScToolStripMenuItem");
            this.preferedByScToolStripMenuItem.Click += new System.EventHandler(this.PreferedByScToolStripMenuItemClick);
            // 
            // preferedBySystemToolStripMenuItem
            // 
            this.preferedBySystemToolStripMenuItem.Name = "preferedBySystemToolStripMenuItem";
            resources.ApplyResources(this.preferedBySystemToolStripMenuItem, "preferedBySystemToolStripMenuItem");
            this.preferedBySystemToolStripMenuItem.Click += new System.EventHandler(this.PreferedBySystemToolStripMenuItemClick);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // selectPaletteFormat
            // 
            this.selectPaletteFormat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PaletteIFO,
            this.PaletteMXP,
            this.PaletteCLB});
            this.selectPaletteFormat.Name = "selectPaletteFormat";
            resources.ApplyResources(this.selectPaletteFormat, "selectPaletteFormat");
            this.selectPaletteFormat.Click += new System.EventHandler(this.SelectPaletteFormatClick);
            // 
            // PaletteIFO
            // 
            this.PaletteIFO.Checked = true;
            this.PaletteIFO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PaletteIFO.Name = "PaletteIFO";
            resources.ApplyResources(this.PaletteIFO, "PaletteIFO");
            this.PaletteIFO.Click += new System.EventHandler(this.PaletteIFOClick);
            // 
            // PaletteMXP
            // 
            this.PaletteMXP.Name = "PaletteMXP";
            resources.ApplyResources(this.PaletteMXP, "PaletteMXP");
            this.PaletteMXP.Click += new System.EventHandler(this.PaletteMXPClick);
            // 
            // PaletteCLB
            // 
            this.PaletteCLB.Name = "PaletteCLB";
            resources.ApplyResources(this.PaletteCLB, "PaletteCLB");
            this.PaletteCLB.Click += new System.EventHandler(this.PaletteCLBClick);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            resources.ApplyResources(this.toolStripSeparator36, "toolStripSeparator36");
            // 
            // specifyLanguageToolStripMenuItem
            // 
            this.specifyLanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemDefaultToolStripMenuItem,
            this.enEnglishToolStripMenuItem,
            this.nlDutchToolStripMenuItem,
            this.frFranToolStripMenuItem,
            this.jpJapaneseToolStripMenuItem1,
            this.esEspañolToolStripMenuItem,
            this.tuTurkishToolStripMenuItem,
            this.aeArabToolStripMenuItem,
            this.fiFinishToolStripMenuItem});
            this.specifyLanguageToolStripMenuItem.Name = "specifyLanguageToolStripMenuItem";
            resources.ApplyResources(this.specifyLanguageToolStripMenuItem, "specifyLanguageToolStripMenuItem");
            this.specifyLanguageToolStripMenuItem.DropDownOpening += new System.EventHandler(this.SpecifyLanguageToolStripMenuItemDropDownOpening);
            this.specifyLanguageToolStripMenuItem.Click += new System.EventHandler(this.LanguageToolStripMenuItemClick);
            // 
            // systemDefaultToolStripMenuItem
            // 
            this.systemDefaultToolStripMenuItem.Checked = true;
            this.systemDefaultToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.systemDefaultToolStripMenuItem.Name = "systemDefaultToolStripMenuItem";
            resources.ApplyResources(this.systemDefaultToolStripMenuItem, "systemDefaultToolStripMenuItem");
            this.systemDefaultToolStripMenuItem.Click += new System.EventHandler(this.LanguageToolStripMenuItemClick);
            // 
            // enEnglishToolStripMenuItem
            // 
            resources.ApplyResources(this.enEnglishToolStripMenuItem, "enEnglishToolStripMenuItem");
            this.enEnglishToolStripMenuItem.Name = "enEnglishToolStripMenuItem";
            this.enEnglishToolStripMenuItem.Click += new System.EventHandler(this.LanguageToolStripMenuItemClick);
            // 
            // nlDutchToolStripMenuItem
            // 
            resources.ApplyResources(this.nlDutchToolStripMenuItem, "nlDutchToolStripMenuItem");
            this.nlDutchToolStripMenuItem.Name = "nlDutchToolStripMenuItem";
            this.nlDutchToolStripMenuItem.Click += new System.EventHandler(this.LanguageToolStripMenuItemClick);
            // 
            // frFranToolStripMenuItem
            // 
            resources.ApplyResources(this.frFranToolStripMenuItem, "frFranToolStripMenuItem");
            this.frFranToolStripMenuItem.Name = "frFranToolStripMenuItem";
            this.frFranToolStripMenuItem.Click += new System.EventHandler(this.LanguageToolStripMenuItemClick);
            // 
            // jpJapaneseToolStripMenuItem1
            // 
            resources.ApplyResources(this.jpJapaneseToolStripMenuItem1, "jpJapaneseToolStripMenuItem1");
            this.jpJapaneseToolStripMenuItem1.Name = "jpJapaneseToolStripMenuItem1";
            this.jpJapaneseToolStripMenuItem1.Click += new System.EventHandler(this.LanguageToolStripMenuItemClick);
            // 
            // esEspañolToolStripMenuItem
            // 
            resources.ApplyResources(this.esEspañolToolStripMenuItem, "esEspañolToolStripMenuItem");
            this.esEspañolToolStripMenuItem.Name = "esEspañolToolStripMenuItem";
            this.esEspañolToolStripMenuItem.Click += new System.EventHandler(this.LanguageToolStripMenuItemClick);
            // 
            // tuTurkishToolStripMenuItem
            // 
            resources.ApplyResources(this.tuTurkishToolStripMenuItem, "tuTurkishToolStripMenuItem");
            this.tuTurkishToolStripMenuItem.Name = "tuTurkishToolStripMenuItem";
            this.tuTurkishToolStripMenuItem.Click += new System.EventHandler(this.LanguageToolStripMenuItemClick);
            // 
            // aeArabToolStripMenuItem
            // 
            resources.ApplyResources(this.aeArabToolStripMenuItem, "aeArabToolStripMenuItem");
            this.aeArabToolStripMenuItem.Name = "aeArabToolStripMenuItem";
            this.aeArabToolStripMenuItem.Click += new System.EventHandler(this.LanguageToolStripMenuItemClick);
            // 
            // fiFinishToolStripMenuItem
            // 
            resources.ApplyResources(this.fiFinishToolStripMenuItem, "fiFinishToolStripMenuItem");
            this.fiFinishToolStripMenuItem.Name = "fiFinishToolStripMenuItem";
            this.fiFinishToolStripMenuItem.Click += new System.EventHandler(this.LanguageToolStripMenuItemClick);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            resources.ApplyResources(this.toolStripSeparator34, "toolStripSeparator34");
            // 
            // miSaveSettings
            // 
            this.miSaveSettings.Name = "miSaveSettings";
            resources.ApplyResources(this.miSaveSettings, "miSaveSettings");
            this.miSaveSettings.Click += new System.EventHandler(this.miSaveSettings_Click);
            // 
            // miRestoreDefaultSettings
            // 
            this.miRestoreDefaultSettings.Name = "miRestoreDefaultSettings";
            resources.ApplyResources(this.miRestoreDefaultSettings, "miRestoreDefaultSettings");
            this.miRestoreDefaultSettings.Click += new System.EventHandler(this.miRestoreDefaultSettings_Click);
            // 
            // backgroundToolStripMenuItem
            // 
            this.backgroundToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemPAL_NTSC,
            this.mWidescreen,
            this.toolStripSeparator15,
            this.miChangeBackground});
            this.backgroundToolStripMenuItem.Name = "backgroundToolStripMenuItem";
            resources.ApplyResources(this.backgroundToolStripMenuItem, "backgroundToolStripMenuItem");
            this.backgroundToolStripMenuItem.DropDownOpening += new System.EventHandler(this.BackgroundToolStripMenuItemDropDownOpening);
            // 
            // menuItemPAL_NTSC
            // 
            this.menuItemPAL_NTSC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemPAL,
            this.menuItemNTSC});
            this.menuItemPAL_NTSC.Name = "menuItemPAL_NTSC";
            resources.ApplyResources(this.menuItemPAL_NTSC, "menuItemPAL_NTSC");
            this.menuItemPAL_NTSC.DropDownOpening += new System.EventHandler(this.menuItemPAL_NTSC_Popup);
            // 
            // menuItemPAL
            // 
            this.menuItemPAL.Checked = true;
            this.menuItemPAL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemPAL.Name = "menuItemPAL";
            resources.ApplyResources(this.menuItemPAL, "menuItemPAL");
            this.menuItemPAL.Click += new System.EventHandler(this.SelectPAL_NTSC_CheckedChanged);
            // 
            // menuItemNTSC
            // 
            this.menuItemNTSC.Name = "menuItemNTSC";
            resources.ApplyResources(this.menuItemNTSC, "menuItemNTSC");
            this.menuItemNTSC.Click += new System.EventHandler(this.SelectPAL_NTSC_CheckedChanged);
            // 
            // mWidescreen
            // 
            this.mWidescreen.Checked = true;
            this.mWidescreen.CheckOnClick = true;
            this.mWidescreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mWidescreen.Name = "mWidescreen";
            resources.ApplyResources(this.mWidescreen, "mWidescreen");
            this.mWidescreen.CheckedChanged += new System.EventHandler(this.MWidescreenCheckedChanged);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // miChangeBackground
            // 
            this.miChangeBackground.Name = "miChangeBackground";
            resources.ApplyResources(this.miChangeBackground, "miChangeBackground");
            this.miChangeBackground.Click += new System.EventHandler(this.buttonBackgroundPicture_Click);
            // 
            // miSynchronize
            // 
            this.miSynchronize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miShiftTime,
            this.miConvertFrameRate,
            this.toolStripSeparator20,
            this.miOpenSUP,
            this.miDisplay,
            this.miShowAdvSync});
            this.miSynchronize.Name = "miSynchronize";
            resources.ApplyResources(this.miSynchronize, "miSynchronize");
            // 
            // miShiftTime
            // 
            this.miShiftTime.Name = "miShiftTime";
            resources.ApplyResources(this.miShiftTime, "miShiftTime");
            this.miShiftTime.Click += new System.EventHandler(this.miShiftTime_Click);
            // 
            // miConvertFrameRate
            // 
            this.miConvertFrameRate.Name = "miConvertFrameRate";
            resources.ApplyResources(this.miConvertFrameRate, "miConvertFrameRate");
            this.miConvertFrameRate.Click += new System.EventHandler(this.miConvertFrameRate_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // miOpenSUP
            // 
            this.miOpenSUP.Name = "miOpenSUP";
            resources.ApplyResources(this.miOpenSUP, "miOpenSUP");
            this.miOpenSUP.Click += new System.EventHandler(this.miOpenSUP_Click);
            // 
            // miDisplay
            // 
            this.miDisplay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miDisplayLine0,
            this.miDisplayLine1,
            this.miDisplayLine2,
            this.miDisplayLine3});
            this.miDisplay.Name = "miDisplay";
            resources.ApplyResources(this.miDisplay, "miDisplay");
            // 
            // miDisplayLine0
            // 
            this.miDisplayLine0.Name = "miDisplayLine0";
            resources.ApplyResources(this.miDisplayLine0, "miDisplayLine0");
            this.miDisplayLine0.Click += new System.EventHandler(this.miDisplayLine);
            // 
            // miDisplayLine1
            // 
            this.miDisplayLine1.Name = "miDisplayLine1";
            resources.ApplyResources(this.miDisplayLine1, "miDisplayLine1");
            this.miDisplayLine1.Click += new System.EventHandler(this.miDisplayLine);
            // 
            // miDisplayLine2
            // 
            this.miDisplayLine2.Checked = true;
            this.miDisplayLine2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miDisplayLine2.Name = "miDisplayLine2";
            resources.ApplyResources(this.miDisplayLine2, "miDisplayLine2");
            this.miDisplayLine2.Click += new System.EventHandler(this.miDisplayLine);
            // 
            // miDisplayLine3
            // 
            this.miDisplayLine3.Name = "miDisplayLine3";
            resources.ApplyResources(this.miDisplayLine3, "miDisplayLine3");
            this.miDisplayLine3.Click += new System.EventHandler(this.miDisplayLine);
            // 
            // miShowAdvSync
            // 
            resources.ApplyResources(this.miShowAdvSync, "miShowAdvSync");
            this.miShowAdvSync.Name = "miShowAdvSync";
            this.miShowAdvSync.Click += new System.EventHandler(this.miShowAdvSync_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAutoAdjustSUPpos,
            this.toolStripSeparator35,
            this.oCRToolStripMenuItem,
            this.translateSUPToSRTToolStripMenuItem,
            this.googleTranslateToolStripMenuItem,
            this.toolStripSeparator21,
            this.coverUpHardcodedSubtitlesToolStripMenuItem,
            this.miDeselectLines,
            this.toolStripSeparator22,
            this.miDVDwizard});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            // 
            // miAutoAdjustSUPpos
            // 
            this.miAutoAdjustSUPpos.Name = "miAutoAdjustSUPpos";
            resources.ApplyResources(this.miAutoAdjustSUPpos, "miAutoAdjustSUPpos");
            this.miAutoAdjustSUPpos.Click += new System.EventHandler(this.miAutoAdjustSUPpos_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            resources.ApplyResources(this.toolStripSeparator35, "toolStripSeparator35");
            // 
            // oCRToolStripMenuItem
            // 
            resources.ApplyResources(this.oCRToolStripMenuItem, "oCRToolStripMenuItem");
            this.oCRToolStripMenuItem.Name = "oCRToolStripMenuItem";
            this.oCRToolStripMenuItem.Click += new System.EventHandler(this.OCRToolStripMenuItemClick);
            // 
            // translateSUPToSRTToolStripMenuItem
            // 
            resources.ApplyResources(this.translateSUPToSRTToolStripMenuItem, "translateSUPToSRTToolStripMenuItem");
            this.translateSUPToSRTToolStripMenuItem.Name = "translateSUPToSRTToolStripMenuItem";
            this.translateSUPToSRTToolStripMenuItem.Click += new System.EventHandler(this.TranslateSUPToSRTToolStripMenuItemClick);
            // 
            // googleTranslateToolStripMenuItem
            // 
            resources.ApplyResources(this.googleTranslateToolStripMenuItem, "googleTranslateToolStripMenuItem");
            this.googleTranslateToolStripMenuItem.Name = "googleTranslateToolStripMenuItem";
            this.googleTranslateToolStripMenuItem.Click += new System.EventHandler(this.GoogleTranslateToolStripMenuItemClick);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // coverUpHardcodedSubtitlesToolStripMenuItem
            // 
            this.coverUpHardcodedSubtitlesToolStripMenuItem.Name = "coverUpHardcodedSubtitlesToolStripMenuItem";
            resources.ApplyResources(this.coverUpHardcodedSubtitlesToolStripMenuItem, "coverUpHardcodedSubtitlesToolStripMenuItem");
            this.coverUpHardcodedSubtitlesToolStripMenuItem.Click += new System.EventHandler(this.CoverUpHardcodedSubtitlesToolStripMenuItemClick);
            // 
            // miDeselectLines
            // 
            this.miDeselectLines.Name = "miDeselectLines";
            resources.ApplyResources(this.miDeselectLines, "miDeselectLines");
            this.miDeselectLines.Click += new System.EventHandler(this.miDeselectLines_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            // 
            // miDVDwizard
            // 
            resources.ApplyResources(this.miDVDwizard, "miDVDwizard");
            this.miDVDwizard.Name = "miDVDwizard";
            this.miDVDwizard.Click += new System.EventHandler(this.miDVDwizard_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miManual,
            this.miAddingSubtitlesGuide,
            this.miGuideJapanese,
            this.toolStripSeparator23,
            this.miDownloadSubtitles,
            this.downloadToolsToolStripMenuItem,
            this.toolStripSeparator24,
            this.forumMenuItem,
            this.toolStripSeparator25,
            this.miCheckForUpdates,
            this.miAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // miManual
            // 
            resources.ApplyResources(this.miManual, "miManual");
            this.miManual.Name = "miManual";
            this.miManual.Click += new System.EventHandler(this.miManual_Click);
            // 
            // miAddingSubtitlesGuide
            // 
            this.miAddingSubtitlesGuide.Name = "miAddingSubtitlesGuide";
            resources.ApplyResources(this.miAddingSubtitlesGuide, "miAddingSubtitlesGuide");
            this.miAddingSubtitlesGuide.Click += new System.EventHandler(this.miAddingSubtitlesGuide_Click);
            // 
            // miGuideJapanese
            // 
            this.miGuideJapanese.Name = "miGuideJapanese";
            resources.ApplyResources(this.miGuideJapanese, "miGuideJapanese");
            this.miGuideJapanese.Click += new System.EventHandler(this.miGuideJapanese_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // miDownloadSubtitles
            // 
            this.miDownloadSubtitles.Name = "miDownloadSubtitles";
            resources.ApplyResources(this.miDownloadSubtitles, "miDownloadSubtitles");
            this.miDownloadSubtitles.Click += new System.EventHandler(this.miDownloadSubtitles_Click);
            // 
            // downloadToolsToolStripMenuItem
            // 
            this.downloadToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pgcDemuxToolStripMenuItem,
            this.muxManToolStripMenuItem,
            this.vobBlankerToolStripMenuItem});
            this.downloadToolsToolStripMenuItem.Name = "downloadToolsToolStripMenuItem";
            resources.ApplyResources(this.downloadToolsToolStripMenuItem, "downloadToolsToolStripMenuItem");
            // 
            // pgcDemuxToolStripMenuItem
            // 
            this.pgcDemuxToolStripMenuItem.Name = "pgcDemuxToolStripMenuItem";
            resources.ApplyResources(this.pgcDemuxToolStripMenuItem, "pgcDemuxToolStripMenuItem");
            this.pgcDemuxToolStripMenuItem.Click += new System.EventHandler(this.PgcDemuxToolStripMenuItemClick);
            // 
            // muxManToolStripMenuItem
            // 
            this.muxManToolStripMenuItem.Name = "muxManToolStripMenuItem";
            resources.ApplyResources(this.muxManToolStripMenuItem, "muxManToolStripMenuItem");
            this.muxManToolStripMenuItem.Click += new System.EventHandler(this.MuxManToolStripMenuItemClick);
            // 
            // vobBlankerToolStripMenuItem
            // 
            this.vobBlankerToolStripMenuItem.Name = "vobBlankerToolStripMenuItem";
            resources.ApplyResources(this.vobBlankerToolStripMenuItem, "vobBlankerToolStripMenuItem");
            this.vobBlankerToolStripMenuItem.Click += new System.EventHandler(this.VobBlankerToolStripMenuItemClick);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
            // 
            // forumMenuItem
            // 
            this.forumMenuItem.Name = "forumMenuItem";
            resources.ApplyResources(this.forumMenuItem, "forumMenuItem");
            this.forumMenuItem.Click += new System.EventHandler(this.forumMenuItemClick);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            resources.ApplyResources(this.toolStripSeparator25, "toolStripSeparator25");
            // 
            // miCheckForUpdates
            // 
            this.miCheckForUpdates.Name = "miCheckForUpdates";
            resources.ApplyResources(this.miCheckForUpdates, "miCheckForUpdates");
            this.miCheckForUpdates.Click += new System.EventHandler(this.miCheckForUpdates_Click);
            // 
            // miAbout
            // 
            this.miAbout.Name = "miAbout";
            resources.ApplyResources(this.miAbout, "miAbout");
            this.miAbout.Click += new System.EventHandler(this.MiAboutClick);
            // 
            // contextMenuPreview
            // 
            this.contextMenuPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mbDVDplayback,
            this.miStart,
            this.miPause,
            this.miStop,
            this.miStep,
            this.fullScreenToolStripMenuItem,
            this.toolStripSeparator6,
            this.miNext,
            this.miPrevious,
            this.toolStripSeparator32,
            this.setAudioLanguageToolStripMenuItem,
            this.setSubtitleLanguageToolStripMenuItem,
            this.setSnapshotFolderToolStripMenuItem,
            this.toolStripSeparator13,
            this.miDVDInfo});
            this.contextMenuPreview.Name = "contextMenuPreview";
            resources.ApplyResources(this.contextMenuPreview, "contextMenuPreview");
            // 
            // mbDVDplayback
            // 
            this.mbDVDplayback.Name = "mbDVDplayback";
            resources.ApplyResources(this.mbDVDplayback, "mbDVDplayback");
            this.mbDVDplayback.Click += new System.EventHandler(this.mbDVDplayback_Click);
            // 
            // miStart
            // 
            this.miStart.Name = "miStart";
            resources.ApplyResources(this.miStart, "miStart");
            this.miStart.Click += new System.EventHandler(this.menuPbackPlay_Click);
            // 
            // miPause
            // 
            resources.ApplyResources(this.miPause, "miPause");
            this.miPause.Name = "miPause";
            this.miPause.Click += new System.EventHandler(this.menuPbackPause_Click);
            // 
            // miStop
            // 
            this.miStop.Name = "miStop";
            resources.ApplyResources(this.miStop, "miStop");
            this.miStop.Click += new System.EventHandler(this.bPbackStop_Click);
            // 
            // miStep
            // 
            this.miStep.Name = "miStep";
            resources.ApplyResources(this.miStep, "miStep");
            this.miStep.Click += new System.EventHandler(this.menuPbackStepFw_Click);
            // 
            // fullScreenToolStripMenuItem
            // 
            this.fullScreenToolStripMenuItem.Name = "fullScreenToolStripMenuItem";
            resources.ApplyResources(this.fullScreenToolStripMenuItem, "fullScreenToolStripMenuItem");
            this.fullScreenToolStripMenuItem.Click += new System.EventHandler(this.FullScreenToolStripMenuItemClick);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // miNext
            // 
            this.miNext.Name = "miNext";
            resources.ApplyResources(this.miNext, "miNext");
            this.miNext.Click += new System.EventHandler(this.menuPbackNextChapt_Click);
            // 
            // miPrevious
            // 
            this.miPrevious.Name = "miPrevious";
            resources.ApplyResources(this.miPrevious, "miPrevious");
            this.miPrevious.Click += new System.EventHandler(this.menuPbackPrevChapt_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            resources.ApplyResources(this.toolStripSeparator32, "toolStripSeparator32");
            // 
            // setAudioLanguageToolStripMenuItem
            // 
            this.setAudioLanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noAudioToolStripMenuItem});
            this.setAudioLanguageToolStripMenuItem.Name = "setAudioLanguageToolStripMenuItem";
            resources.ApplyResources(this.setAudioLanguageToolStripMenuItem, "setAudioLanguageToolStripMenuItem");
            this.setAudioLanguageToolStripMenuItem.DropDownOpening += new System.EventHandler(this.SetAudioLanguageToolStripMenuItemDropDownOpening);
            // 
            // noAudioToolStripMenuItem
            // 
            this.noAudioToolStripMenuItem.Checked = true;
            this.noAudioToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.noAudioToolStripMenuItem.Name = "noAudioToolStripMenuItem";
            resources.ApplyResources(this.noAudioToolStripMenuItem, "noAudioToolStripMenuItem");
            // 
            // setSubtitleLanguageToolStripMenuItem
            // 
            this.setSubtitleLanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noSubtitlesToolStripMenuItem});
            this.setSubtitleLanguageToolStripMenuItem.Name = "setSubtitleLanguageToolStripMenuItem";
            resources.ApplyResources(this.setSubtitleLanguageToolStripMenuItem, "setSubtitleLanguageToolStripMenuItem");
            this.setSubtitleLanguageToolStripMenuItem.DropDownOpening += new System.EventHandler(this.SetSubtitleLanguageToolStripMenuItemDropDownOpening);
            this.setSubtitleLanguageToolStripMenuItem.Click += new System.EventHandler(this.SetSubtitleLanguageToolStripMenuItemClick);
            // 
            // noSubtitlesToolStripMenuItem
            // 
            this.noSubtitlesToolStripMenuItem.Checked = true;
            this.noSubtitlesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.noSubtitlesToolStripMenuItem.Name = "noSubtitlesToolStripMenuItem";
            resources.ApplyResources(this.noSubtitlesToolStripMenuItem, "noSubtitlesToolStripMenuItem");
            // 
            // setSnapshotFolderToolStripMenuItem
            // 
            this.setSnapshotFolderToolStripMenuItem.Name = "setSnapshotFolderToolStripMenuItem";
            resources.ApplyResources(this.setSnapshotFolderToolStripMenuItem, "setSnapshotFolderToolStripMenuItem");
            this.setSnapshotFolderToolStripMenuItem.Click += new System.EventHandler(this.SetSnapshotFolder);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // miDVDInfo
            // 
            this.miDVDInfo.Name = "miDVDInfo";
            resources.ApplyResources(this.miDVDInfo, "miDVDInfo");
            this.miDVDInfo.Click += new System.EventHandler(this.menuOptionVideoAttr_Click);
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // bAbort
            // 
            resources.ApplyResources(this.bAbort, "bAbort");
            this.bAbort.Name = "bAbort";
            this.bAbort.Click += new System.EventHandler(this.bAbort_Click);
            // 
            // BottomToolStripPanel
            // 
            resources.ApplyResources(this.BottomToolStripPanel, "BottomToolStripPanel");
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // TopToolStripPanel
            // 
            resources.ApplyResources(this.TopToolStripPanel, "TopToolStripPanel");
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // RightToolStripPanel
            // 
            resources.ApplyResources(this.RightToolStripPanel, "RightToolStripPanel");
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // LeftToolStripPanel
            // 
            resources.ApplyResources(this.LeftToolStripPanel, "LeftToolStripPanel");
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // WizardProgressPanel
            // 
            this.WizardProgressPanel.Controls.Add(this.bWizard);
            this.WizardProgressPanel.Controls.Add(this.bAbort);
            this.WizardProgressPanel.Controls.Add(this.progressBar);
            resources.ApplyResources(this.WizardProgressPanel, "WizardProgressPanel");
            this.WizardProgressPanel.Name = "WizardProgressPanel";
            // 
            // ColorPositionPanel
            // 
            this.ColorPositionPanel.AllowDrop = true;
            this.ColorPositionPanel.Controls.Add(this.cbEditMode);
            this.ColorPositionPanel.Controls.Add(this.groupBoxColors);
            this.ColorPositionPanel.Controls.Add(this.groupBox2);
            this.ColorPositionPanel.Controls.Add(this.groupBox1);
            this.ColorPositionPanel.Controls.Add(this.gbSubtitleWindow);
            resources.ApplyResources(this.ColorPositionPanel, "ColorPositionPanel");
            this.ColorPositionPanel.Name = "ColorPositionPanel";
            this.ColorPositionPanel.DragOver += new System.Windows.Forms.DragEventHandler(this.ColorPositionPanel_DragEnter);
            this.ColorPositionPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.ColorPositionPanel_DragDrop);
            this.ColorPositionPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.ColorPositionPanel_DragEnter);
            // 
            // cbEditMode
            // 
            this.cbEditMode.FormattingEnabled = true;
            this.cbEditMode.Items.AddRange(new object[] {
            resources.GetString("cbEditMode.Items"),
            resources.GetString("cbEditMode.Items1"),
            resources.GetString("cbEditMode.Items2")});
            resources.ApplyResources(this.cbEditMode, "cbEditMode");
            this.cbEditMode.Name = "cbEditMode";
            this.cbEditMode.SelectedIndexChanged += new System.EventHandler(this.cbEditMode_SelectedIndexChanged);
            // 
            // SynchronizePanel
            // 
            this.SynchronizePanel.Controls.Add(this.groupBox3);
            this.SynchronizePanel.Controls.Add(this.gbDVDSync);
            resources.ApplyResources(this.SynchronizePanel, "SynchronizePanel");
            this.SynchronizePanel.Name = "SynchronizePanel";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // bwReadSup
            // 
            this.bwReadSup.WorkerReportsProgress = true;
            this.bwReadSup.WorkerSupportsCancellation = true;
            // 
            // timer
            // 
            this.timer.Interval = 300;
            this.timer.Tick += new System.EventHandler(this.timerTick);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth4Bit;
            resources.ApplyResources(this.imageList, "imageList");
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ColorPositionPanel);
            this.Controls.Add(this.WizardProgressPanel);
            this.Controls.Add(this.SynchronizePanel);
            this.Controls.Add(this.mainMenu1);
            this.Controls.Add(this.splitContainer);
            this.Name = "PreviewForm";
            this.Load += new System.EventHandler(this.PreviewForm_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.PreviewForm_Layout);
            this.VisibleChanged += new System.EventHandler(this.PreviewForm_VisibleChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PreviewForm_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PreviewForm_FormClosing);
            this.Resize += new System.EventHandler(this.PreviewForm_Resize);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PreviewForm_MouseMove);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStripCommands.ResumeLayout(false);
            this.toolStripCommands.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDVDpos)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.panelDVDbuttons.ResumeLayout(false);
            this.panelDVDbuttons.PerformLayout();
            this.toolStripDVDbuttons.ResumeLayout(false);
            this.toolStripDVDbuttons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
            this.contextMenuListView.ResumeLayout(false);
            this.groupBoxColors.ResumeLayout(false);
            this.gbSubtitleWindow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupShiftUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupHorizontalPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupVerticalPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSetLines)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupVerticalScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupHorizontalScale)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupLineHeight)).EndInit();
            this.gbDVDSync.ResumeLayout(false);
            this.mainMenu1.ResumeLayout(false);
            this.mainMenu1.PerformLayout();
            this.contextMenuPreview.ResumeLayout(false);
            this.WizardProgressPanel.ResumeLayout(false);
            this.ColorPositionPanel.ResumeLayout(false);
            this.SynchronizePanel.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
