/*
 * Declares the state of the main editor form: Win32 message and window-style constants, a
 * DirectShow DVD graph with its control interfaces and current position, shared settings and
 * subtitle singletons, list-view editing state, and the designer controls. No methods are declared
 * in this part; it only sets initial values. The DVD interfaces are plain fields that start null.
 * The static singletons are resolved once, when the type is first initialized, in declaration
 * order. A few controls are public so that code outside the form can reach them.
 */
#region Using Directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Threading;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Resources;

using DirectShowLib;
using DirectShowLib.Dvd;

using ListViewEx;

#endregion

namespace SubtitleCreator
{
  public partial class PreviewForm :  Form
  {       
    #region -  Fields 

    /// <summary>
    /// The value falls in the Win32 WM_APP range (0x8000 to 0xBFFF), which is reserved for
    /// application-defined messages, so it cannot clash with system messages. It must stay distinct
    /// from any other private message the same window handles.
    /// </summary>
    private const int WM_DVD_EVENT = 0x8002;
    /// <summary>
    /// These are Win32 window style values, each a single distinct bit, so they can be combined
    /// with bitwise OR without overlapping; for example 0x40000000 | 0x02000000 | 0x04000000 gives
    /// 0x46000000.
    /// </summary>
    private const int WS_CHILD = 0x40000000;	// attributes for video window
    private const int WS_CLIPCHILDREN = 0x02000000;
    private const int WS_CLIPSIBLINGS = 0x04000000;

    /// <summary>
    /// Width and height are equal, so each colour swatch is square; changing one without the other
    /// distorts it.
    /// </summary>
    private const int    colorBoxWidth = 14;         // Width bij colorbox
    private const int    colorBoxHeight = 14;        // Height bij colorbox
    private const int    sensitivity = 5;            // kleuren hebben een waarde van 0 tot 15, maar iets niet helemaal goed ingesteld zal 15 soms niet gehaald worden

    /// <summary>
    /// Being static, one ResourceManager is created when the type is initialized and shared by
    /// every form instance. Built from a type, it looks up resources by that type's full name,
    /// SubtitleCreator.PreviewForm, in the type's assembly.
    /// </summary>
    private static ResourceManager resources = new ResourceManager(typeof(PreviewForm));  // Resources    

    /// <summary>
    /// A Graphics object wraps a GDI+ drawing surface, so it stays tied to the surface it was
    /// created for and holds native resources until disposed.
    /// </summary>
    private Graphics g; // draw box around the colors
    private BackgroundImage myBackground;    // Background image opener

    /// <summary>
    /// These are instance fields, so each new form starts with both flags cleared, unlike the
    /// static singletons further down that are shared across instances.
    /// </summary>
    private bool IsInitialized = false;
    private bool SubtitleTextHasChanged = false;

    /// <summary>
    /// Field initializers run before any constructor body, so this combo box already exists, and is
    /// not null, when the constructor starts.
    /// </summary>
    private InsertSymbolComboBox myInsertSymbolComboBox = new InsertSymbolComboBox();
    
    #region - DVD b0orrowed from MPC  

    /// <summary>
    /// Playback starts in the Init state, with no DVD menu mode and windowed display. cmdOption
    /// holds an IDvdCmd, the DirectShow object that tracks an asynchronous DVD command; it starts
    /// null and pendingCmd false.
    /// </summary>
    private PlayState playState = PlayState.Init;
    private MenuMode menuMode = MenuMode.No;
    private bool fullScreen = false;
    private IDvdCmd cmdOption = null;
    private bool pendingCmd = false;
    

    /// <summary>
    /// Every interface below starts null. They are COM objects, so setting a field back to null
    /// does not release the underlying COM reference at once; that happens only at finalization
    /// unless Marshal.ReleaseComObject is called.
    /// </summary>
    private IDvdGraphBuilder dvdGraph = null;
    private IDvdControl2 dvdCtrl = null;
    private IDvdInfo2 dvdInfo = null;
    
    private IVideoWindow videoWin = null;
    private IGraphBuilder graphBuilder = null;
    /// <summary>
    /// In DirectShow, IFilterGraph2 extends IGraphBuilder, so this field and graphBuilder can refer
    /// to the same filter graph through different interfaces. They are still separate fields, and
    /// neither is set from the other here.
    /// </summary>
    private IFilterGraph2 m_graphBuilder = null;
    private IMediaControl mediaCtrl = null;
    private IMediaEventEx mediaEvt = null;
    private IVideoFrameStep videoStep = null;
    private IVMRAspectRatioControl9 aspectCtrl = null;
    /// <summary>
    /// DsROTEntry from DirectShowLib registers a filter graph in the Running Object Table so
    /// external graph tools can inspect it; disposing it removes the entry. Null means nothing is
    /// registered.
    /// </summary>
    private DsROTEntry rot = null;

    /// <summary>
    /// Title and chapter start at 0 and the domain at FirstPlay, the domain a DVD navigator is in
    /// before the disc's first-play program has run.
    /// </summary>
    private int currnTitle = 0;
    private int currnChapter = 0;
    private DvdDomain currnDomain = DvdDomain.FirstPlay;

    /// <summary>
    /// Four filter references, each of type IBaseFilter, all starting null.
    /// </summary>
    private IBaseFilter iscf = null;
    private IBaseFilter idvdnav = null;
    private IBaseFilter ivideodecoder = null;
    private IBaseFilter ivmr9 = null;

    #endregion

    #region - DVD-stuff

    /// <summary>
    /// Both values come from Instance properties, so every PreviewForm shares the same DVD info
    /// object and the same settings object.
    /// </summary>
    private static DVDinfo myDVDInfo = DVDinfo.Instance;                          // Current DVD info
    private static Settings mySettings = Settings.Instance;                      // Current subtitlesettings
    /// <summary>
    /// Static fields initialize in textual order, so mySettings is assigned before this line reads
    /// mainSubtitles from it. Moving this line above mySettings would dereference a null field and
    /// throw a TypeInitializationException. The field copies the reference mainSubtitles holds at
    /// that moment, so if mainSubtitles is later set to another object, mySubs still points at the
    /// old one.
    /// </summary>
    private static Subtitles mySubs = mySettings.mainSubtitles;                        // Current subtitleformat

    #endregion    

    #region - ToolBar stuff 

    /// <summary>
    /// Protected, so a form derived from this one can reach the filter. It has no initializer, so
    /// it stays null until some code assigns it.
    /// </summary>
    protected ISCSubtitleFilter mySCSubtitleFilter;

    #region - Controls for the two listviews / Textboxes / Comboboxes

    /// <summary>
    /// Two arrays declared in one statement. Both start null, so they must be filled before any
    /// code indexes into them.
    /// </summary>
    private Control[] EditorsLV2, Editors;

    #endregion    

    private bool IsDrag = false;                    // List is dragged
    private int Selected = 0;                       // Selected item in Preview-List              
    /// <summary>
    /// -1 lies outside every valid index, so the sync list starts with no row chosen, whereas
    /// Selected starts at 0, the first row of the preview list.
    /// </summary>
    private int SelectedSub = -1;                   // Selected item in Sync-List

    /// <summary>
    /// It has no initializer, so it starts at the byte default of 0 and can hold values from 0 to
    /// 255.
    /// </summary>
    private byte ABstatus;     

    #endregion

    #region - Designer controls

    /// <summary>
    /// This is the designer's container. WinForms conventionally registers non-control components
    /// such as timers, tool tips and image lists in it so they are disposed together with the form.
    /// </summary>
    private IContainer components;
    private ComboBox cbEditMode;
    private ToolStripSeparator toolStripSeparator15;
    private ToolStripMenuItem mWidescreen;
    private ToolStripMenuItem increaseLineHeightToolStripMenuItem;
    private ImageList imageList;
    private ToolStripMenuItem miRenderDropShadow;
    private ToolStripMenuItem miRenderPlainAndSimple;
    private ToolStripMenuItem renderMethodToolStripMenuItem;
    private ComboBox cbForegroundTransp;
    private ComboBox cbOutlineTransp;
    private ComboBox cbAntialiasTransp;
    private ComboBox cbBackgroundTransp;
    private ToolStripMenuItem setSnapshotFolderToolStripMenuItem;
    private ToolStripButton bSnapshot;
    private ToolStripMenuItem fiFinishToolStripMenuItem;
    private ToolStripMenuItem aeArabToolStripMenuItem;
    private ToolStripMenuItem tuTurkishToolStripMenuItem;
    private ToolStripMenuItem esEspañolToolStripMenuItem;
    private ToolStripMenuItem jpJapaneseToolStripMenuItem1;
    private Label label15;
    private ComboBox cbKaraokeColor;
    /// <summary>
    /// Public, unlike most controls here, so other classes can read or change it. The same holds
    /// for miSaveAsSup, progressBar, bWizard, menuItemPAL, menuItemNTSC and nupVerticalPos;
    /// narrowing their access would break any outside use.
    /// </summary>
    public ToolStripMenuItem miSaveAsVobSub;
    public ToolStripMenuItem miSaveAsSup;
    private ToolStripMenuItem MiExportpalette;
    private ToolStripMenuItem MiPastePalette;
    private ToolStripMenuItem MiCopyPalette;
    private ToolStripSeparator toolStripSeparator37;
    private ToolStripMenuItem PaletteCLB;
    private ToolStripMenuItem PaletteMXP;
    private ToolStripMenuItem PaletteIFO;
    private ToolStripSeparator toolStripSeparator36;
    private ToolStripMenuItem selectPaletteFormat;
    private ToolStripButton bDecreaseFontSize;
    private ToolStripButton bIncreaseFontSize;
    private ToolStripSeparator toolStripSeparator35;
    private ToolStripMenuItem googleTranslateToolStripMenuItem;
    private ToolStripButton bSetSubtitleFont;
    private ToolStrip toolStripCommands;
    private ToolStripContainer toolStripContainer1;
    private ToolStripMenuItem oCRToolStripMenuItem;
    private ToolStripMenuItem saveVobSubToolStripMenuItem;
    private ToolStripMenuItem OverwriteLast4ColorsToolStripMenuItem;
    private ToolStripMenuItem usePreferedSubtitleColorsToolStripMenuItem1;
    private ToolStripMenuItem coverUpHardcodedSubtitlesToolStripMenuItem;
    private Label label8;
    private Label label9;
    private Label label13;
    private Label label14;
    private GroupBox groupBox3;
    private ToolStripMenuItem vobBlankerToolStripMenuItem;
    private ToolStripMenuItem muxManToolStripMenuItem;
    private ToolStripMenuItem pgcDemuxToolStripMenuItem;
    private ToolStripMenuItem downloadToolsToolStripMenuItem;
    private ToolStrip toolStripDVDbuttons;
    private SplitContainer splitContainer;
    private ToolStripMenuItem goToSelectedSubtitle2sBeforeToolStripMenuItem;
    private ToolStripButton bRemoveLineBreak;
    private Panel WizardProgressPanel;
    private Panel SynchronizePanel;
    private Button bSyncDVD;
    private Button bSetSubitleColorsPosition;
    private Panel ColorPositionPanel;
    private Panel MainPanel;
    private ToolStripButton bUnderline;
    private ToolStripPanel LeftToolStripPanel;
    private ToolStripPanel RightToolStripPanel;
    private ToolStripPanel TopToolStripPanel;
    private ToolStripPanel BottomToolStripPanel;
    private ToolStripButton bJump2Subtitle;
    private ToolStripButton bFind;
    private ToolStripButton bSaveSubtitles;
    private ToolStripButton bSplitSubtitle;
    private ToolStripButton bDeleteSubtitle;
    private ToolStripMenuItem usePreferedSubtitleColorsToolStripMenuItem;
    private ToolStripMenuItem systemDefaultToolStripMenuItem;
    private ToolStripMenuItem automaticallyLoadLastUsedSubtitleFileToolStripMenuItem;
    private ToolStripMenuItem frFranToolStripMenuItem;
    private ToolStripMenuItem enEnglishToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator34;
    private ToolStripMenuItem nlDutchToolStripMenuItem;
    private ToolStripMenuItem specifyLanguageToolStripMenuItem;
    private PictureBox previewPictureBox;
    private ToolStripMenuItem preferedByScToolStripMenuItem;
    private ToolStripMenuItem preferedBySystemToolStripMenuItem;
    private ToolStripMenuItem selectDVDDecoderToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator33;
    private ToolStripMenuItem fullScreenToolStripMenuItem;
    /// <summary>
    /// Written out in full because the imported System.Threading namespace also declares a Timer
    /// type, and a bare Timer would not compile as an ambiguous reference. The WinForms timer
    /// raises Tick on the UI thread, so its handler may touch controls directly.
    /// </summary>
    private System.Windows.Forms.Timer timer;
    private ToolStripMenuItem noSubtitlesToolStripMenuItem;
    private ToolStripMenuItem noAudioToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator13;
    private ToolStripMenuItem setSubtitleLanguageToolStripMenuItem;
    private ToolStripMenuItem setAudioLanguageToolStripMenuItem;
    private ToolStripMenuItem translateSUPToSRTToolStripMenuItem;
    private ToolStripMenuItem miOverrideIFO;
    private Button bAbort;
    public ProgressBar progressBar;
    public Button bWizard;
    private ToolStripMenuItem miCleanup;
    private ToolStripMenuItem miCleanUpHearingImpaired;
    private ToolStripMenuItem miDeselect;
    private ToolStripMenuItem miDisplayLine3;
    private ToolStripMenuItem miAutoAdjustSUPpos;
    private ToolStripMenuItem miDeselectLines;
    private ToolStripMenuItem miDVDwizard;
    private ToolStripMenuItem miManual;
    private ToolStripMenuItem miAddingSubtitlesGuide;
    private ToolStripMenuItem miGuideJapanese;
    private ToolStripMenuItem miDownloadSubtitles;
    private ToolStripMenuItem forumMenuItem;
    private ToolStripMenuItem miCheckForUpdates;
    private ToolStripMenuItem miChangeBackground;
    private ToolStripMenuItem miShiftTime;
    private ToolStripMenuItem miConvertFrameRate;
    private ToolStripMenuItem miOpenSUP;
    private ToolStripMenuItem miDisplay;
    private ToolStripMenuItem miDisplayLine0;
    private ToolStripMenuItem miDisplayLine1;
    private ToolStripMenuItem miDisplayLine2;
    private ToolStripMenuItem miShowAdvSync;
    private ToolStripMenuItem miOutline2;
    private ToolStripMenuItem miOutline3;
    private ToolStripMenuItem miOutline4;
    private ToolStripMenuItem miOutline5;
    private ToolStripMenuItem miOutline6;
    private ToolStripMenuItem miOutline7;
    private ToolStripMenuItem miOutline8;
    private ToolStripMenuItem miFind;
    private ToolStripMenuItem menuItem45;
    private ToolStripMenuItem menuItem44;
    private ToolStripMenuItem miFormatting;
    private ToolStripMenuItem miSettings;
    private ToolStripMenuItem miSynchronize;
    private ToolStripMenuItem menuItemPAL_NTSC;
    public ToolStripMenuItem menuItemPAL;
    public ToolStripMenuItem menuItemNTSC;
    private ToolStripMenuItem miChangeFont;
    private ToolStripMenuItem miOutline;
    private ToolStripMenuItem miOutline0;
    private ToolStripMenuItem miOutline1;
    private ToolStripMenuItem miAutoWrap;
    private ToolStripMenuItem miRenderAntiAlias;
    private ToolStripMenuItem miVA;
    private ToolStripMenuItem miWritingTopDown;
    private ToolStripMenuItem CodePagesMenuItem;
    private ToolStripMenuItem miFiles;
    private ToolStripMenuItem miExpressMode;
    private ToolStripMenuItem miOpenSubtitle;
    private ToolStripMenuItem miMRU;
    private ToolStripMenuItem miAddSubtitles;
    private ToolStripMenuItem miCreateNewSubtitleFile;
    private ToolStripMenuItem miOpenIFO;
    private ToolStripMenuItem miSave;
    private ToolStripMenuItem miSaveSRT;
    private ToolStripMenuItem miSaveSRTas;
    private ToolStripMenuItem miExit;
    private ToolStripMenuItem miSplitSub;
    private ToolStripMenuItem miRemoveLineBreak;
    private ToolStripMenuItem miFixTooLongLines;
    private ToolStripMenuItem miGotoLongSub;
    private ToolStripMenuItem miOnlyShowErrorSubs;
    private ToolStripMenuItem miInsertSubBefore;
    private ToolStripMenuItem miInsertSub;
    private ToolStripMenuItem miDeleteSub;
    private ToolStripMenuItem miSelectAll;
    private ToolStripMenuItem miUnselectAll;
    private ToolStripMenuItem miUnselectSome;
    private ToolStripMenuItem miEditCurrentSubtitle;
    private ToolStripMenuItem miEditSubtitleStartTime;
    private ToolStripMenuItem miEditSubtitleEndTime;
    private ToolStripMenuItem miShowPosition;
    private ToolStripMenuItem miEditText;
    private ToolStripMenuItem miEditStartTime;
    private ToolStripMenuItem miEditEndTime;
    private ToolStripMenuItem miEditSizePosition;
    private ToolStripMenuItem miAlignLeft;
    private ToolStripMenuItem miAlignCentre;
    private ToolStripMenuItem miAlignRight;
    private ToolStripMenuItem miBold;
    private ToolStripMenuItem miItalic;
    private ToolStripMenuItem miUnderline;
    private ToolStripMenuItem menuItemVATop;
    private ToolStripMenuItem menuItemVACentre;
    private ToolStripMenuItem menuItemVABottom;
    private ToolStripMenuItem miShowActualOutput;
    private ToolStripMenuItem miCheckSubLength;
    private ToolStripMenuItem miCheckSubDuration;
    private ToolStripMenuItem miWarnForErrors;
    private ToolStripMenuItem menuItem28;
    private ToolStripMenuItem miCheckForChanges;
    private ToolStripMenuItem miTooltips;
    private ToolStripMenuItem miFrameMarkers;
    private ToolStripMenuItem miOverlaySubtitles;
    private ToolStripMenuItem miSaveSettings;
    private ToolStripMenuItem miRestoreDefaultSettings;
    private ToolStripMenuItem ProfileMenuItem;
    private ToolStripMenuItem miManageProfiles;
    private ToolStripMenuItem miStoreSettings;
    private ToolStripMenuItem mbDVDplayback;
    private ToolStripMenuItem miStart;
    private ToolStripMenuItem miPause;
    private ToolStripMenuItem miStop;
    private ToolStripMenuItem miStep;
    private ToolStripMenuItem miNext;
    private ToolStripMenuItem miPrevious;
    private ToolStripMenuItem miDVDInfo;
    private Label labelDVDbuttons;
    private ToolStripMenuItem miAbout;
    /// <summary>
    /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, where controls must not
    /// be touched. ProgressChanged and RunWorkerCompleted come back on the UI thread when the
    /// worker is started from it.
    /// </summary>
    private BackgroundWorker bwReadSup;
    private ContextMenuStrip contextMenuListView;
    private ToolStripSeparator toolStripSeparator32;
    private ToolStripSeparator toolStripSeparator6;
    private ContextMenuStrip contextMenuPreview;
    private ToolStripMenuItem toolStripMenuItem28;
    private ToolStripSeparator toolStripSeparator31;
    private ToolStripSeparator toolStripSeparator30;
    private ToolStripSeparator toolStripSeparator29;
    private ToolStripSeparator toolStripSeparator28;
    private ToolStripSeparator toolStripSeparator27;
    private ToolStripSeparator toolStripSeparator26;
    private ToolStripSeparator toolStripSeparator25;
    private ToolStripSeparator toolStripSeparator24;
    private ToolStripSeparator toolStripSeparator23;
    private ToolStripSeparator toolStripSeparator22;
    private ToolStripSeparator toolStripSeparator21;
    private ToolStripSeparator toolStripSeparator20;
    private ToolStripSeparator toolStripSeparator18;
    private ToolStripSeparator toolStripSeparator17;
    private ToolStripSeparator toolStripSeparator16;
    private ToolStripSeparator toolStripSeparator14;
    private ToolStripSeparator toolStripSeparator12;
    private ToolStripSeparator toolStripSeparator11;
    private ToolStripSeparator toolStripSeparator10;
    private ToolStripSeparator toolStripSeparator9;
    private MenuStrip mainMenu1;
    private ColumnHeader liNumber;
    private ColumnHeader liTimes;
    /// <summary>
    /// The type is named in full because ListViewEx is also the namespace imported above. Inside
    /// SubtitleCreator, a bare ListViewEx resolves to that namespace, not to the class.
    /// </summary>
    private ListViewEx.ListViewEx listViewEx2;
    private ToolStripMenuItem helpToolStripMenuItem;
    private ToolStripMenuItem toolsToolStripMenuItem;
    private ToolStripMenuItem backgroundToolStripMenuItem;
    private ToolStripMenuItem profilesToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripMenuItem formatSubtitleToolStripMenuItem;
    private ToolStripMenuItem alignSubtitleToolStripMenuItem;
    private ToolStripMenuItem editSubtitleToolStripMenuItem;
    private ToolStripMenuItem editToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripSeparator toolStripSeparator1;
    private ColumnHeader chText;
    private ColumnHeader chOverride;
    private ColumnHeader chHide;
    private ColumnHeader chShow;
    private ColumnHeader chNumber;
    private ColumnHeader chChecked;
    private ListViewEx.ListViewEx listViewEx1;
    private ToolStripButton bABrepeat;
    private ToolStripButton bItalic;
    private ToolStripButton bBold;
    private TextBox textBoxSyncTime;
    private TextBox textBoxSubtitle;
    private TextBox textBoxOverride;
    private TextBox textBoxShow;
    private TextBox textBoxHide;
    private Button bDelSubtitle;
    private Button bSetSubtitle;
    private Button bSynchronize;
    private GroupBox gbDVDSync;
    private NumericUpDown nupLineHeight;
    private GroupBox groupBox2;
    private Label label7;
    private Label label5;
    private NumericUpDown nupHorizontalScale;
    private NumericUpDown nupVerticalScale;
    private GroupBox groupBox1;
    private Label label6;
    private Label label2;
    private Label label4;
    private Label label3;
    private NumericUpDown nupSetLines;
    private NumericUpDown nupWidth;
    public NumericUpDown nupVerticalPos;
    private NumericUpDown nupHorizontalPos;
    private GroupBox gbSubtitleWindow;
    private Label label1;
    private ComboBox cbBackgroundColor;
    private Label label12;
    private Label label11;
    private Label label10;
    private ComboBox cbTextColor;
    private ComboBox cbOutlineColor;
    private ComboBox cbAntialiasColor;
    private GroupBox groupBoxColors;
    /// <summary>
    /// A TrackBar throws ArgumentOutOfRangeException when Value is set outside Minimum to Maximum,
    /// so any position written to it must be clamped to that range first.
    /// </summary>
    private TrackBar trackBarDVDpos;
    private ToolStripButton pPbackPause;
    private ToolStripButton bPbackPlay;
    private ToolStripButton bPrevChapt;
    private ToolStripButton bNextChapt;
    private Panel panelDVDbuttons;
    private ToolStripButton bOpenDVD;
    private ToolStripButton bRootMenu;
    private ToolStripButton bTitleMenu;
    private ToolTip toolTipPreview;
    private ToolStripButton bPbackStop;
    /// <summary>
    /// Like nupLineHeight, the scale and position controls and nupSetLines above, this
    /// NumericUpDown throws ArgumentOutOfRangeException when Value is set outside Minimum to
    /// Maximum, so computed values need clamping before assignment.
    /// </summary>
    private NumericUpDown nupShiftUpDown;
    private Label labelShiftUpDown;

    #endregion
    #endregion   
  }
}
