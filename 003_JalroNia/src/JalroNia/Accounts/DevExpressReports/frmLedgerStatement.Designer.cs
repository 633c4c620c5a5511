namespace JalroNia.Accounts.DevExpressReports
{
    partial class frmLedgerStatement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try
                {
                    components.Dispose();
                }
                catch (System.Exception)
                {
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLedgerStatement));
            DevExpress.XtraReports.UserDesigner.XRDesignPanelListener xrDesignPanelListener1 = new DevExpress.XtraReports.UserDesigner.XRDesignPanelListener();
            DevExpress.XtraReports.UserDesigner.XRDesignPanelListener xrDesignPanelListener2 = new DevExpress.XtraReports.UserDesigner.XRDesignPanelListener();
            DevExpress.XtraReports.UserDesigner.XRDesignPanelListener xrDesignPanelListener3 = new DevExpress.XtraReports.UserDesigner.XRDesignPanelListener();
            DevExpress.XtraReports.UserDesigner.XRDesignPanelListener xrDesignPanelListener4 = new DevExpress.XtraReports.UserDesigner.XRDesignPanelListener();
            this.xrDesignRibbonController1 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonController(this.components);
            this.xrDesignDockManager1 = new DevExpress.XtraReports.UserDesigner.XRDesignDockManager(this.components);
            this.zoomTrackBarEditItem1 = new DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem();
            this.printPreviewStaticItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.miPageLayoutContinuous = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.miPageLayoutFacing = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiSendFile = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiWatermark = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiFillBackground = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiShowLastPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiShowNextPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiShowPrevPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiZoomIn = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiMagnifier = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiScale = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiEditPageHF = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiPageSetup = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiPrintDirect = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiSave = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiHighlightEditingFields = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiFind = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiThumbnails = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiParameters = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiDocumentMap = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiZoom = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
            this.printPreviewBarCheckItem19 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem18 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem17 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem16 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem15 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem14 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem13 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem12 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem11 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem10 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem9 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem8 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem7 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem6 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem5 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.miBackground = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.miToolbars = new DevExpress.XtraBars.BarToolbarsListItem();
            this.miPageLayout = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.miView = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.miFile = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.bbiClosePreview = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiExportFile = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiMultiplePages = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiShowFirstPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewRepositoryItemComboBox1 = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
            this.bbiZoomOut = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiHandTool = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiPrint = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiOpen = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiCustomize = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.documentViewerRibbonController1 = new DevExpress.XtraPrinting.Preview.DocumentViewerRibbonController(this.components);
            this.printPreviewBarItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewSubItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.printPreviewBarItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewSubItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.printPreviewBarItem5 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem6 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewSubItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.printPreviewSubItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.printPreviewBarItem7 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem8 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem9 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem10 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem11 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem12 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem13 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem14 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem15 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem16 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem17 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewRepositoryItemComboBox2 = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
            this.printPreviewBarCheckItem20 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem21 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem22 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem23 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem24 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem25 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem26 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem27 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem28 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem29 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem30 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem31 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem32 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem33 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem34 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem35 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem36 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printPreviewBarCheckItem37 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.zoomBarEditItem1 = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
            this.printPreviewBarItem18 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.verticalSpaceItem = new DevExpress.XtraBars.BarStaticItem();
            this.printPreviewStaticItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.previewBar3 = new DevExpress.XtraPrinting.Preview.PreviewBar();
            this.previewBar2 = new DevExpress.XtraPrinting.Preview.PreviewBar();
            this.progressBarEditItem1 = new DevExpress.XtraPrinting.Preview.ProgressBarEditItem();
            this.printPreviewStaticItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.zoomTrackBarEditItem2 = new DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem();
            this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.previewBar1 = new DevExpress.XtraPrinting.Preview.PreviewBar();
            this.printPreviewBarItem19 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem20 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem21 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem22 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem23 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem24 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem25 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem26 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem27 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem28 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem29 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem30 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem31 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.documentViewer1 = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.documentViewerBarManager1 = new DevExpress.XtraPrinting.Preview.DocumentViewerBarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.printPreviewBarCheckItem38 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.reportDesigner1 = new DevExpress.XtraReports.UserDesigner.XRDesignMdiController(this.components);
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.xrDesignRibbonController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrDesignDockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPreviewRepositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentViewerRibbonController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPreviewRepositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentViewerBarManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // xrDesignRibbonController1
            // 
            this.xrDesignRibbonController1.RibbonControl = null;
            this.xrDesignRibbonController1.RibbonStatusBar = null;
            this.xrDesignRibbonController1.XRDesignDockManager = this.xrDesignDockManager1;
            // 
            // xrDesignDockManager1
            // 
            this.xrDesignDockManager1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("xrDesignDockManager1.ImageStream")));
            this.xrDesignDockManager1.TopZIndexControls.AddRange(new string[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            // 
            // zoomTrackBarEditItem1
            // 
            this.zoomTrackBarEditItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.zoomTrackBarEditItem1.Edit = null;
            this.zoomTrackBarEditItem1.EditWidth = 140;
            this.zoomTrackBarEditItem1.Enabled = false;
            this.zoomTrackBarEditItem1.Id = 5;
            this.zoomTrackBarEditItem1.Name = "zoomTrackBarEditItem1";
            this.zoomTrackBarEditItem1.Range = new int[] {
        10,
        500};
            // 
            // printPreviewStaticItem2
            // 
            this.printPreviewStaticItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.printPreviewStaticItem2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.printPreviewStaticItem2.Caption = "";
            this.printPreviewStaticItem2.Id = 4;
            this.printPreviewStaticItem2.Name = "printPreviewStaticItem2";
            this.printPreviewStaticItem2.TextAlignment = System.Drawing.StringAlignment.Far;
            this.printPreviewStaticItem2.Type = "";
            // 
            // miPageLayoutContinuous
            // 
            this.miPageLayoutContinuous.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.miPageLayoutContinuous.Caption = "";
            this.miPageLayoutContinuous.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutContinuous;
            this.miPageLayoutContinuous.Id = 39;
            this.miPageLayoutContinuous.Name = "miPageLayoutContinuous";
            // 
            // miPageLayoutFacing
            // 
            this.miPageLayoutFacing.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.miPageLayoutFacing.Caption = "";
            this.miPageLayoutFacing.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutFacing;
            this.miPageLayoutFacing.Id = 38;
            this.miPageLayoutFacing.Name = "miPageLayoutFacing";
            // 
            // bbiSendFile
            // 
            this.bbiSendFile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiSendFile.Caption = "";
            this.bbiSendFile.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
            this.bbiSendFile.Hint = "";
            this.bbiSendFile.Id = 32;
            this.bbiSendFile.Name = "bbiSendFile";
            // 
            // bbiWatermark
            // 
            this.bbiWatermark.Caption = "";
            this.bbiWatermark.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
            this.bbiWatermark.Hint = "";
            this.bbiWatermark.Id = 30;
            this.bbiWatermark.Name = "bbiWatermark";
            // 
            // bbiFillBackground
            // 
            this.bbiFillBackground.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiFillBackground.Caption = "";
            this.bbiFillBackground.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
            this.bbiFillBackground.Hint = "";
            this.bbiFillBackground.Id = 29;
            this.bbiFillBackground.Name = "bbiFillBackground";
            // 
            // bbiShowLastPage
            // 
            this.bbiShowLastPage.Caption = "";
            this.bbiShowLastPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
            this.bbiShowLastPage.Hint = "";
            this.bbiShowLastPage.Id = 27;
            this.bbiShowLastPage.Name = "bbiShowLastPage";
            // 
            // bbiShowNextPage
            // 
            this.bbiShowNextPage.Caption = "";
            this.bbiShowNextPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
            this.bbiShowNextPage.Hint = "";
            this.bbiShowNextPage.Id = 26;
            this.bbiShowNextPage.Name = "bbiShowNextPage";
            // 
            // bbiShowPrevPage
            // 
            this.bbiShowPrevPage.Caption = "";
            this.bbiShowPrevPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
            this.bbiShowPrevPage.Hint = "";
            this.bbiShowPrevPage.Id = 25;
            this.bbiShowPrevPage.Name = "bbiShowPrevPage";
            // 
            // bbiZoomIn
            // 
            this.bbiZoomIn.Caption = "";
            this.bbiZoomIn.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
            this.bbiZoomIn.Hint = "";
            this.bbiZoomIn.Id = 23;
            this.bbiZoomIn.Name = "bbiZoomIn";
            // 
            // bbiMagnifier
            // 
            this.bbiMagnifier.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiMagnifier.Caption = "";
            this.bbiMagnifier.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
            this.bbiMagnifier.Hint = "";
            this.bbiMagnifier.Id = 20;
            this.bbiMagnifier.Name = "bbiMagnifier";
            // 
            // bbiScale
            // 
            this.bbiScale.ActAsDropDown = true;
            this.bbiScale.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiScale.Caption = "";
            this.bbiScale.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Scale;
            this.bbiScale.Hint = "";
            this.bbiScale.Id = 18;
            this.bbiScale.Name = "bbiScale";
            // 
            // bbiEditPageHF
            // 
            this.bbiEditPageHF.Caption = "";
            this.bbiEditPageHF.Command = DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
            this.bbiEditPageHF.Hint = "";
            this.bbiEditPageHF.Id = 17;
            this.bbiEditPageHF.Name = "bbiEditPageHF";
            // 
            // bbiPageSetup
            // 
            this.bbiPageSetup.Caption = "";
            this.bbiPageSetup.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
            this.bbiPageSetup.Hint = "";
            this.bbiPageSetup.Id = 16;
            this.bbiPageSetup.Name = "bbiPageSetup";
            // 
            // bbiPrintDirect
            // 
            this.bbiPrintDirect.Caption = "";
            this.bbiPrintDirect.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
            this.bbiPrintDirect.Hint = "";
            this.bbiPrintDirect.Id = 15;
            this.bbiPrintDirect.Name = "bbiPrintDirect";
            // 
            // bbiSave
            // 
            this.bbiSave.Caption = "";
            this.bbiSave.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Save;
            this.bbiSave.Hint = "";
            this.bbiSave.Id = 13;
            this.bbiSave.Name = "bbiSave";
            // 
            // bbiHighlightEditingFields
            // 
            this.bbiHighlightEditingFields.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiHighlightEditingFields.Caption = "";
            this.bbiHighlightEditingFields.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HighlightEditingFields;
            this.bbiHighlightEditingFields.Hint = "";
            this.bbiHighlightEditingFields.Id = 10;
            this.bbiHighlightEditingFields.Name = "bbiHighlightEditingFields";
            // 
            // bbiFind
            // 
            this.bbiFind.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiFind.Caption = "";
            this.bbiFind.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Find;
            this.bbiFind.Hint = "";
            this.bbiFind.Id = 9;
            this.bbiFind.Name = "bbiFind";
            // 
            // bbiThumbnails
            // 
            this.bbiThumbnails.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiThumbnails.Caption = "";
            this.bbiThumbnails.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Thumbnails;
            this.bbiThumbnails.Hint = "";
            this.bbiThumbnails.Id = 8;
            this.bbiThumbnails.Name = "bbiThumbnails";
            // 
            // bbiParameters
            // 
            this.bbiParameters.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiParameters.Caption = "";
            this.bbiParameters.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Parameters;
            this.bbiParameters.Hint = "";
            this.bbiParameters.Id = 7;
            this.bbiParameters.Name = "bbiParameters";
            // 
            // bbiDocumentMap
            // 
            this.bbiDocumentMap.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiDocumentMap.Caption = "";
            this.bbiDocumentMap.Command = DevExpress.XtraPrinting.PrintingSystemCommand.DocumentMap;
            this.bbiDocumentMap.Hint = "";
            this.bbiDocumentMap.Id = 6;
            this.bbiDocumentMap.Name = "bbiDocumentMap";
            // 
            // printPreviewBarItem1
            // 
            this.printPreviewBarItem1.Caption = "";
            this.printPreviewBarItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.StopPageBuilding;
            this.printPreviewBarItem1.Enabled = false;
            this.printPreviewBarItem1.Hint = "";
            this.printPreviewBarItem1.Id = 3;
            this.printPreviewBarItem1.Name = "printPreviewBarItem1";
            this.printPreviewBarItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbiZoom
            // 
            this.bbiZoom.Caption = "";
            this.bbiZoom.Edit = null;
            this.bbiZoom.EditWidth = 70;
            this.bbiZoom.Hint = "";
            this.bbiZoom.Id = 22;
            this.bbiZoom.Name = "bbiZoom";
            // 
            // printPreviewBarCheckItem19
            // 
            this.printPreviewBarCheckItem19.Caption = "";
            this.printPreviewBarCheckItem19.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXps;
            this.printPreviewBarCheckItem19.Hint = "";
            this.printPreviewBarCheckItem19.Id = 59;
            this.printPreviewBarCheckItem19.Name = "printPreviewBarCheckItem19";
            // 
            // printPreviewBarCheckItem18
            // 
            this.printPreviewBarCheckItem18.Caption = "";
            this.printPreviewBarCheckItem18.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
            this.printPreviewBarCheckItem18.Hint = "";
            this.printPreviewBarCheckItem18.Id = 58;
            this.printPreviewBarCheckItem18.Name = "printPreviewBarCheckItem18";
            // 
            // printPreviewBarCheckItem17
            // 
            this.printPreviewBarCheckItem17.Caption = "";
            this.printPreviewBarCheckItem17.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
            this.printPreviewBarCheckItem17.Hint = "";
            this.printPreviewBarCheckItem17.Id = 57;
            this.printPreviewBarCheckItem17.Name = "printPreviewBarCheckItem17";
            // 
            // printPreviewBarCheckItem16
            // 
            this.printPreviewBarCheckItem16.Caption = "";
            this.printPreviewBarCheckItem16.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
            this.printPreviewBarCheckItem16.Hint = "";
            this.printPreviewBarCheckItem16.Id = 56;
            this.printPreviewBarCheckItem16.Name = "printPreviewBarCheckItem16";
            // 
            // printPreviewBarCheckItem15
            // 
            this.printPreviewBarCheckItem15.Caption = "";
            this.printPreviewBarCheckItem15.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXlsx;
            this.printPreviewBarCheckItem15.Hint = "";
            this.printPreviewBarCheckItem15.Id = 55;
            this.printPreviewBarCheckItem15.Name = "printPreviewBarCheckItem15";
            // 
            // printPreviewBarCheckItem14
            // 
            this.printPreviewBarCheckItem14.Caption = "";
            this.printPreviewBarCheckItem14.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
            this.printPreviewBarCheckItem14.Hint = "";
            this.printPreviewBarCheckItem14.Id = 54;
            this.printPreviewBarCheckItem14.Name = "printPreviewBarCheckItem14";
            // 
            // printPreviewBarCheckItem13
            // 
            this.printPreviewBarCheckItem13.Caption = "";
            this.printPreviewBarCheckItem13.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
            this.printPreviewBarCheckItem13.Hint = "";
            this.printPreviewBarCheckItem13.Id = 53;
            this.printPreviewBarCheckItem13.Name = "printPreviewBarCheckItem13";
            // 
            // printPreviewBarCheckItem12
            // 
            this.printPreviewBarCheckItem12.Caption = "";
            this.printPreviewBarCheckItem12.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
            this.printPreviewBarCheckItem12.Hint = "";
            this.printPreviewBarCheckItem12.Id = 52;
            this.printPreviewBarCheckItem12.Name = "printPreviewBarCheckItem12";
            // 
            // printPreviewBarCheckItem11
            // 
            this.printPreviewBarCheckItem11.Caption = "";
            this.printPreviewBarCheckItem11.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
            this.printPreviewBarCheckItem11.Hint = "";
            this.printPreviewBarCheckItem11.Id = 51;
            this.printPreviewBarCheckItem11.Name = "printPreviewBarCheckItem11";
            // 
            // printPreviewBarCheckItem10
            // 
            this.printPreviewBarCheckItem10.Caption = "";
            this.printPreviewBarCheckItem10.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXps;
            this.printPreviewBarCheckItem10.Hint = "";
            this.printPreviewBarCheckItem10.Id = 50;
            this.printPreviewBarCheckItem10.Name = "printPreviewBarCheckItem10";
            // 
            // printPreviewBarCheckItem9
            // 
            this.printPreviewBarCheckItem9.Caption = "";
            this.printPreviewBarCheckItem9.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
            this.printPreviewBarCheckItem9.Hint = "";
            this.printPreviewBarCheckItem9.Id = 49;
            this.printPreviewBarCheckItem9.Name = "printPreviewBarCheckItem9";
            // 
            // printPreviewBarCheckItem8
            // 
            this.printPreviewBarCheckItem8.Caption = "";
            this.printPreviewBarCheckItem8.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
            this.printPreviewBarCheckItem8.Hint = "";
            this.printPreviewBarCheckItem8.Id = 48;
            this.printPreviewBarCheckItem8.Name = "printPreviewBarCheckItem8";
            // 
            // printPreviewBarCheckItem7
            // 
            this.printPreviewBarCheckItem7.Caption = "";
            this.printPreviewBarCheckItem7.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
            this.printPreviewBarCheckItem7.Hint = "";
            this.printPreviewBarCheckItem7.Id = 47;
            this.printPreviewBarCheckItem7.Name = "printPreviewBarCheckItem7";
            // 
            // printPreviewBarCheckItem6
            // 
            this.printPreviewBarCheckItem6.Caption = "";
            this.printPreviewBarCheckItem6.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXlsx;
            this.printPreviewBarCheckItem6.Hint = "";
            this.printPreviewBarCheckItem6.Id = 46;
            this.printPreviewBarCheckItem6.Name = "printPreviewBarCheckItem6";
            // 
            // printPreviewBarCheckItem5
            // 
            this.printPreviewBarCheckItem5.Caption = "";
            this.printPreviewBarCheckItem5.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
            this.printPreviewBarCheckItem5.Hint = "";
            this.printPreviewBarCheckItem5.Id = 45;
            this.printPreviewBarCheckItem5.Name = "printPreviewBarCheckItem5";
            // 
            // printPreviewBarCheckItem4
            // 
            this.printPreviewBarCheckItem4.Caption = "";
            this.printPreviewBarCheckItem4.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
            this.printPreviewBarCheckItem4.Hint = "";
            this.printPreviewBarCheckItem4.Id = 44;
            this.printPreviewBarCheckItem4.Name = "printPreviewBarCheckItem4";
            // 
            // printPreviewBarCheckItem3
            // 
            this.printPreviewBarCheckItem3.Caption = "";
            this.printPreviewBarCheckItem3.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
            this.printPreviewBarCheckItem3.Hint = "";
            this.printPreviewBarCheckItem3.Id = 43;
            this.printPreviewBarCheckItem3.Name = "printPreviewBarCheckItem3";
            // 
            // printPreviewBarCheckItem2
            // 
            this.printPreviewBarCheckItem2.Caption = "";
            this.printPreviewBarCheckItem2.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
            this.printPreviewBarCheckItem2.Hint = "";
            this.printPreviewBarCheckItem2.Id = 42;
            this.printPreviewBarCheckItem2.Name = "printPreviewBarCheckItem2";
            // 
            // printPreviewBarCheckItem1
            // 
            this.printPreviewBarCheckItem1.Caption = "";
            this.printPreviewBarCheckItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
            this.printPreviewBarCheckItem1.Hint = "";
            this.printPreviewBarCheckItem1.Id = 41;
            this.printPreviewBarCheckItem1.Name = "printPreviewBarCheckItem1";
            // 
            // miBackground
            // 
            this.miBackground.Caption = "";
            this.miBackground.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Background;
            this.miBackground.Id = 36;
            this.miBackground.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFillBackground),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiWatermark)});
            this.miBackground.Name = "miBackground";
            // 
            // miToolbars
            // 
            this.miToolbars.Caption = "";
            this.miToolbars.Id = 40;
            this.miToolbars.Name = "miToolbars";
            // 
            // miPageLayout
            // 
            this.miPageLayout.Caption = "";
            this.miPageLayout.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout;
            this.miPageLayout.Id = 37;
            this.miPageLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miPageLayoutFacing)});
            this.miPageLayout.Name = "miPageLayout";
            // 
            // miView
            // 
            this.miView.Caption = "";
            this.miView.Command = DevExpress.XtraPrinting.PrintingSystemCommand.View;
            this.miView.Id = 35;
            this.miView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miPageLayout, true)});
            this.miView.Name = "miView";
            // 
            // miFile
            // 
            this.miFile.Caption = "";
            this.miFile.Command = DevExpress.XtraPrinting.PrintingSystemCommand.File;
            this.miFile.Id = 34;
            this.miFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPageSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPrintDirect),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSendFile)});
            this.miFile.Name = "miFile";
            // 
            // bbiClosePreview
            // 
            this.bbiClosePreview.Caption = "";
            this.bbiClosePreview.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
            this.bbiClosePreview.Hint = "";
            this.bbiClosePreview.Id = 33;
            this.bbiClosePreview.Name = "bbiClosePreview";
            // 
            // bbiExportFile
            // 
            this.bbiExportFile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiExportFile.Caption = "";
            this.bbiExportFile.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
            this.bbiExportFile.Hint = "";
            this.bbiExportFile.Id = 31;
            this.bbiExportFile.Name = "bbiExportFile";
            // 
            // bbiMultiplePages
            // 
            this.bbiMultiplePages.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiMultiplePages.Caption = "";
            this.bbiMultiplePages.Command = DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
            this.bbiMultiplePages.Hint = "";
            this.bbiMultiplePages.Id = 28;
            this.bbiMultiplePages.Name = "bbiMultiplePages";
            // 
            // bbiShowFirstPage
            // 
            this.bbiShowFirstPage.Caption = "";
            this.bbiShowFirstPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
            this.bbiShowFirstPage.Hint = "";
            this.bbiShowFirstPage.Id = 24;
            this.bbiShowFirstPage.Name = "bbiShowFirstPage";
            // 
            // printPreviewRepositoryItemComboBox1
            // 
            this.printPreviewRepositoryItemComboBox1.AutoComplete = false;
            this.printPreviewRepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.printPreviewRepositoryItemComboBox1.Name = "printPreviewRepositoryItemComboBox1";
            // 
            // bbiZoomOut
            // 
            this.bbiZoomOut.Caption = "";
            this.bbiZoomOut.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
            this.bbiZoomOut.Hint = "";
            this.bbiZoomOut.Id = 21;
            this.bbiZoomOut.Name = "bbiZoomOut";
            // 
            // bbiHandTool
            // 
            this.bbiHandTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiHandTool.Caption = "";
            this.bbiHandTool.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
            this.bbiHandTool.Hint = "";
            this.bbiHandTool.Id = 19;
            this.bbiHandTool.Name = "bbiHandTool";
            // 
            // bbiPrint
            // 
            this.bbiPrint.Caption = "";
            this.bbiPrint.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
            this.bbiPrint.Hint = "";
            this.bbiPrint.Id = 14;
            this.bbiPrint.Name = "bbiPrint";
            // 
            // bbiOpen
            // 
            this.bbiOpen.Caption = "";
            this.bbiOpen.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Open;
            this.bbiOpen.Hint = "";
            this.bbiOpen.Id = 12;
            this.bbiOpen.Name = "bbiOpen";
            // 
            // bbiCustomize
            // 
            this.bbiCustomize.Caption = "";
            this.bbiCustomize.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Customize;
            this.bbiCustomize.Hint = "";
            this.bbiCustomize.Id = 11;
            this.bbiCustomize.Name = "bbiCustomize";
            // 
            // documentViewerRibbonController1
            // 
            this.documentViewerRibbonController1.RibbonControl = null;
            this.documentViewerRibbonController1.RibbonStatusBar = null;
            // 
            // printPreviewBarItem2
            // 
            this.printPreviewBarItem2.Caption = "";
            this.printPreviewBarItem2.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
            this.printPreviewBarItem2.Enabled = false;
            this.printPreviewBarItem2.Hint = "";
            this.printPreviewBarItem2.Id = 23;
            this.printPreviewBarItem2.Name = "printPreviewBarItem2";
            // 
            // printPreviewBarItem3
            // 
            this.printPreviewBarItem3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem3.Caption = "";
            this.printPreviewBarItem3.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutFacing;
            this.printPreviewBarItem3.Enabled = false;
            this.printPreviewBarItem3.GroupIndex = 100;
            this.printPreviewBarItem3.Id = 38;
            this.printPreviewBarItem3.Name = "printPreviewBarItem3";
            // 
            // printPreviewSubItem1
            // 
            this.printPreviewSubItem1.Caption = "";
            this.printPreviewSubItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout;
            this.printPreviewSubItem1.Id = 37;
            this.printPreviewSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem4)});
            this.printPreviewSubItem1.Name = "printPreviewSubItem1";
            // 
            // printPreviewBarItem4
            // 
            this.printPreviewBarItem4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem4.Caption = "";
            this.printPreviewBarItem4.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutContinuous;
            this.printPreviewBarItem4.Enabled = false;
            this.printPreviewBarItem4.GroupIndex = 100;
            this.printPreviewBarItem4.Id = 39;
            this.printPreviewBarItem4.Name = "printPreviewBarItem4";
            // 
            // printPreviewSubItem2
            // 
            this.printPreviewSubItem2.Caption = "";
            this.printPreviewSubItem2.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Background;
            this.printPreviewSubItem2.Id = 36;
            this.printPreviewSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem6)});
            this.printPreviewSubItem2.Name = "printPreviewSubItem2";
            // 
            // printPreviewBarItem5
            // 
            this.printPreviewBarItem5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem5.Caption = "";
            this.printPreviewBarItem5.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
            this.printPreviewBarItem5.Enabled = false;
            this.printPreviewBarItem5.Hint = "";
            this.printPreviewBarItem5.Id = 29;
            this.printPreviewBarItem5.Name = "printPreviewBarItem5";
            // 
            // printPreviewBarItem6
            // 
            this.printPreviewBarItem6.Caption = "";
            this.printPreviewBarItem6.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
            this.printPreviewBarItem6.Enabled = false;
            this.printPreviewBarItem6.Hint = "";
            this.printPreviewBarItem6.Id = 30;
            this.printPreviewBarItem6.Name = "printPreviewBarItem6";
            // 
            // printPreviewSubItem3
            // 
            this.printPreviewSubItem3.Caption = "";
            this.printPreviewSubItem3.Command = DevExpress.XtraPrinting.PrintingSystemCommand.View;
            this.printPreviewSubItem3.Id = 35;
            this.printPreviewSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarsListItem1, true)});
            this.printPreviewSubItem3.Name = "printPreviewSubItem3";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "";
            this.barToolbarsListItem1.Id = 40;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // printPreviewSubItem4
            // 
            this.printPreviewSubItem4.Caption = "";
            this.printPreviewSubItem4.Command = DevExpress.XtraPrinting.PrintingSystemCommand.File;
            this.printPreviewSubItem4.Id = 34;
            this.printPreviewSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem10, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem12, true)});
            this.printPreviewSubItem4.Name = "printPreviewSubItem4";
            // 
            // printPreviewBarItem7
            // 
            this.printPreviewBarItem7.Caption = "";
            this.printPreviewBarItem7.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
            this.printPreviewBarItem7.Enabled = false;
            this.printPreviewBarItem7.Hint = "";
            this.printPreviewBarItem7.Id = 16;
            this.printPreviewBarItem7.Name = "printPreviewBarItem7";
            // 
            // printPreviewBarItem8
            // 
            this.printPreviewBarItem8.Caption = "";
            this.printPreviewBarItem8.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
            this.printPreviewBarItem8.Enabled = false;
            this.printPreviewBarItem8.Hint = "";
            this.printPreviewBarItem8.Id = 14;
            this.printPreviewBarItem8.Name = "printPreviewBarItem8";
            // 
            // printPreviewBarItem9
            // 
            this.printPreviewBarItem9.Caption = "";
            this.printPreviewBarItem9.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
            this.printPreviewBarItem9.Enabled = false;
            this.printPreviewBarItem9.Hint = "";
            this.printPreviewBarItem9.Id = 15;
            this.printPreviewBarItem9.Name = "printPreviewBarItem9";
            // 
            // printPreviewBarItem10
            // 
            this.printPreviewBarItem10.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem10.Caption = "";
            this.printPreviewBarItem10.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
            this.printPreviewBarItem10.Enabled = false;
            this.printPreviewBarItem10.Hint = "";
            this.printPreviewBarItem10.Id = 31;
            this.printPreviewBarItem10.Name = "printPreviewBarItem10";
            // 
            // printPreviewBarItem11
            // 
            this.printPreviewBarItem11.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem11.Caption = "";
            this.printPreviewBarItem11.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
            this.printPreviewBarItem11.Enabled = false;
            this.printPreviewBarItem11.Hint = "";
            this.printPreviewBarItem11.Id = 32;
            this.printPreviewBarItem11.Name = "printPreviewBarItem11";
            // 
            // printPreviewBarItem12
            // 
            this.printPreviewBarItem12.Caption = "";
            this.printPreviewBarItem12.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
            this.printPreviewBarItem12.Enabled = false;
            this.printPreviewBarItem12.Hint = "";
            this.printPreviewBarItem12.Id = 33;
            this.printPreviewBarItem12.Name = "printPreviewBarItem12";
            // 
            // printPreviewBarItem13
            // 
            this.printPreviewBarItem13.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem13.Caption = "";
            this.printPreviewBarItem13.Command = DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
            this.printPreviewBarItem13.Enabled = false;
            this.printPreviewBarItem13.Hint = "";
            this.printPreviewBarItem13.Id = 28;
            this.printPreviewBarItem13.Name = "printPreviewBarItem13";
            // 
            // printPreviewBarItem14
            // 
            this.printPreviewBarItem14.Caption = "";
            this.printPreviewBarItem14.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
            this.printPreviewBarItem14.Enabled = false;
            this.printPreviewBarItem14.Hint = "";
            this.printPreviewBarItem14.Id = 27;
            this.printPreviewBarItem14.Name = "printPreviewBarItem14";
            // 
            // printPreviewBarItem15
            // 
            this.printPreviewBarItem15.Caption = "";
            this.printPreviewBarItem15.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
            this.printPreviewBarItem15.Enabled = false;
            this.printPreviewBarItem15.Hint = "";
            this.printPreviewBarItem15.Id = 26;
            this.printPreviewBarItem15.Name = "printPreviewBarItem15";
            // 
            // printPreviewBarItem16
            // 
            this.printPreviewBarItem16.Caption = "";
            this.printPreviewBarItem16.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
            this.printPreviewBarItem16.Enabled = false;
            this.printPreviewBarItem16.Hint = "";
            this.printPreviewBarItem16.Id = 25;
            this.printPreviewBarItem16.Name = "printPreviewBarItem16";
            // 
            // printPreviewBarItem17
            // 
            this.printPreviewBarItem17.Caption = "";
            this.printPreviewBarItem17.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
            this.printPreviewBarItem17.Enabled = false;
            this.printPreviewBarItem17.Hint = "";
            this.printPreviewBarItem17.Id = 24;
            this.printPreviewBarItem17.Name = "printPreviewBarItem17";
            // 
            // printPreviewRepositoryItemComboBox2
            // 
            this.printPreviewRepositoryItemComboBox2.AutoComplete = false;
            this.printPreviewRepositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.printPreviewRepositoryItemComboBox2.DropDownRows = 11;
            this.printPreviewRepositoryItemComboBox2.Name = "printPreviewRepositoryItemComboBox2";
            // 
            // printPreviewBarCheckItem20
            // 
            this.printPreviewBarCheckItem20.Caption = "";
            this.printPreviewBarCheckItem20.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXps;
            this.printPreviewBarCheckItem20.Enabled = false;
            this.printPreviewBarCheckItem20.GroupIndex = 1;
            this.printPreviewBarCheckItem20.Hint = "";
            this.printPreviewBarCheckItem20.Id = 59;
            this.printPreviewBarCheckItem20.Name = "printPreviewBarCheckItem20";
            // 
            // printPreviewBarCheckItem21
            // 
            this.printPreviewBarCheckItem21.Caption = "";
            this.printPreviewBarCheckItem21.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
            this.printPreviewBarCheckItem21.Enabled = false;
            this.printPreviewBarCheckItem21.GroupIndex = 1;
            this.printPreviewBarCheckItem21.Hint = "";
            this.printPreviewBarCheckItem21.Id = 57;
            this.printPreviewBarCheckItem21.Name = "printPreviewBarCheckItem21";
            // 
            // printPreviewBarCheckItem22
            // 
            this.printPreviewBarCheckItem22.Caption = "";
            this.printPreviewBarCheckItem22.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
            this.printPreviewBarCheckItem22.Enabled = false;
            this.printPreviewBarCheckItem22.GroupIndex = 1;
            this.printPreviewBarCheckItem22.Hint = "";
            this.printPreviewBarCheckItem22.Id = 56;
            this.printPreviewBarCheckItem22.Name = "printPreviewBarCheckItem22";
            // 
            // printPreviewBarCheckItem23
            // 
            this.printPreviewBarCheckItem23.Caption = "";
            this.printPreviewBarCheckItem23.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXlsx;
            this.printPreviewBarCheckItem23.Enabled = false;
            this.printPreviewBarCheckItem23.GroupIndex = 1;
            this.printPreviewBarCheckItem23.Hint = "";
            this.printPreviewBarCheckItem23.Id = 55;
            this.printPreviewBarCheckItem23.Name = "printPreviewBarCheckItem23";
            // 
            // printPreviewBarCheckItem24
            // 
            this.printPreviewBarCheckItem24.Caption = "";
            this.printPreviewBarCheckItem24.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
            this.printPreviewBarCheckItem24.Enabled = false;
            this.printPreviewBarCheckItem24.GroupIndex = 1;
            this.printPreviewBarCheckItem24.Hint = "";
            this.printPreviewBarCheckItem24.Id = 54;
            this.printPreviewBarCheckItem24.Name = "printPreviewBarCheckItem24";
            // 
            // printPreviewBarCheckItem25
            // 
            this.printPreviewBarCheckItem25.Caption = "";
            this.printPreviewBarCheckItem25.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
            this.printPreviewBarCheckItem25.Enabled = false;
            this.printPreviewBarCheckItem25.GroupIndex = 1;
            this.printPreviewBarCheckItem25.Hint = "";
            this.printPreviewBarCheckItem25.Id = 53;
            this.printPreviewBarCheckItem25.Name = "printPreviewBarCheckItem25";
            // 
            // printPreviewBarCheckItem26
            // 
            this.printPreviewBarCheckItem26.Caption = "";
            this.printPreviewBarCheckItem26.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
            this.printPreviewBarCheckItem26.Enabled = false;
            this.printPreviewBarCheckItem26.GroupIndex = 1;
            this.printPreviewBarCheckItem26.Hint = "";
            this.printPreviewBarCheckItem26.Id = 52;
            this.printPreviewBarCheckItem26.Name = "printPreviewBarCheckItem26";
            // 
            // printPreviewBarCheckItem27
            // 
            this.printPreviewBarCheckItem27.BindableChecked = true;
            this.printPreviewBarCheckItem27.Caption = "";
            this.printPreviewBarCheckItem27.Checked = true;
            this.printPreviewBarCheckItem27.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
            this.printPreviewBarCheckItem27.Enabled = false;
            this.printPreviewBarCheckItem27.GroupIndex = 1;
            this.printPreviewBarCheckItem27.Hint = "";
            this.printPreviewBarCheckItem27.Id = 51;
            this.printPreviewBarCheckItem27.Name = "printPreviewBarCheckItem27";
            // 
            // printPreviewBarCheckItem28
            // 
            this.printPreviewBarCheckItem28.Caption = "";
            this.printPreviewBarCheckItem28.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXps;
            this.printPreviewBarCheckItem28.Enabled = false;
            this.printPreviewBarCheckItem28.GroupIndex = 2;
            this.printPreviewBarCheckItem28.Hint = "";
            this.printPreviewBarCheckItem28.Id = 50;
            this.printPreviewBarCheckItem28.Name = "printPreviewBarCheckItem28";
            // 
            // printPreviewBarCheckItem29
            // 
            this.printPreviewBarCheckItem29.Caption = "";
            this.printPreviewBarCheckItem29.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
            this.printPreviewBarCheckItem29.Enabled = false;
            this.printPreviewBarCheckItem29.GroupIndex = 2;
            this.printPreviewBarCheckItem29.Hint = "";
            this.printPreviewBarCheckItem29.Id = 49;
            this.printPreviewBarCheckItem29.Name = "printPreviewBarCheckItem29";
            // 
            // printPreviewBarCheckItem30
            // 
            this.printPreviewBarCheckItem30.Caption = "";
            this.printPreviewBarCheckItem30.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
            this.printPreviewBarCheckItem30.Enabled = false;
            this.printPreviewBarCheckItem30.GroupIndex = 2;
            this.printPreviewBarCheckItem30.Hint = "";
            this.printPreviewBarCheckItem30.Id = 48;
            this.printPreviewBarCheckItem30.Name = "printPreviewBarCheckItem30";
            // 
            // printPreviewBarCheckItem31
            // 
            this.printPreviewBarCheckItem31.Caption = "";
            this.printPreviewBarCheckItem31.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
            this.printPreviewBarCheckItem31.Enabled = false;
            this.printPreviewBarCheckItem31.GroupIndex = 2;
            this.printPreviewBarCheckItem31.Hint = "";
            this.printPreviewBarCheckItem31.Id = 47;
            this.printPreviewBarCheckItem31.Name = "printPreviewBarCheckItem31";
            // 
            // printPreviewBarCheckItem32
            // 
            this.printPreviewBarCheckItem32.Caption = "";
            this.printPreviewBarCheckItem32.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXlsx;
            this.printPreviewBarCheckItem32.Enabled = false;
            this.printPreviewBarCheckItem32.GroupIndex = 2;
            this.printPreviewBarCheckItem32.Hint = "";
            this.printPreviewBarCheckItem32.Id = 46;
            this.printPreviewBarCheckItem32.Name = "printPreviewBarCheckItem32";
            // 
            // printPreviewBarCheckItem33
            // 
            this.printPreviewBarCheckItem33.Caption = "";
            this.printPreviewBarCheckItem33.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
            this.printPreviewBarCheckItem33.Enabled = false;
            this.printPreviewBarCheckItem33.GroupIndex = 2;
            this.printPreviewBarCheckItem33.Hint = "";
            this.printPreviewBarCheckItem33.Id = 45;
            this.printPreviewBarCheckItem33.Name = "printPreviewBarCheckItem33";
            // 
            // printPreviewBarCheckItem34
            // 
            this.printPreviewBarCheckItem34.Caption = "";
            this.printPreviewBarCheckItem34.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
            this.printPreviewBarCheckItem34.Enabled = false;
            this.printPreviewBarCheckItem34.GroupIndex = 2;
            this.printPreviewBarCheckItem34.Hint = "";
            this.printPreviewBarCheckItem34.Id = 44;
            this.printPreviewBarCheckItem34.Name = "printPreviewBarCheckItem34";
            // 
            // printPreviewBarCheckItem35
            // 
            this.printPreviewBarCheckItem35.Caption = "";
            this.printPreviewBarCheckItem35.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
            this.printPreviewBarCheckItem35.Enabled = false;
            this.printPreviewBarCheckItem35.GroupIndex = 2;
            this.printPreviewBarCheckItem35.Hint = "";
            this.printPreviewBarCheckItem35.Id = 43;
            this.printPreviewBarCheckItem35.Name = "printPreviewBarCheckItem35";
            // 
            // printPreviewBarCheckItem36
            // 
            this.printPreviewBarCheckItem36.BindableChecked = true;
            this.printPreviewBarCheckItem36.Caption = "";
            this.printPreviewBarCheckItem36.Checked = true;
            this.printPreviewBarCheckItem36.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
            this.printPreviewBarCheckItem36.Enabled = false;
            this.printPreviewBarCheckItem36.GroupIndex = 2;
            this.printPreviewBarCheckItem36.Hint = "";
            this.printPreviewBarCheckItem36.Id = 41;
            this.printPreviewBarCheckItem36.Name = "printPreviewBarCheckItem36";
            // 
            // printPreviewBarCheckItem37
            // 
            this.printPreviewBarCheckItem37.Caption = "";
            this.printPreviewBarCheckItem37.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
            this.printPreviewBarCheckItem37.Enabled = false;
            this.printPreviewBarCheckItem37.GroupIndex = 2;
            this.printPreviewBarCheckItem37.Hint = "";
            this.printPreviewBarCheckItem37.Id = 42;
            this.printPreviewBarCheckItem37.Name = "printPreviewBarCheckItem37";
            // 
            // zoomBarEditItem1
            // 
            this.zoomBarEditItem1.Caption = "";
            this.zoomBarEditItem1.Edit = this.printPreviewRepositoryItemComboBox2;
            this.zoomBarEditItem1.EditValue = "";
            this.zoomBarEditItem1.EditWidth = 70;
            this.zoomBarEditItem1.Enabled = false;
            this.zoomBarEditItem1.Hint = "";
            this.zoomBarEditItem1.Id = 22;
            this.zoomBarEditItem1.Name = "zoomBarEditItem1";
            // 
            // printPreviewBarItem18
            // 
            this.printPreviewBarItem18.Caption = "";
            this.printPreviewBarItem18.Command = DevExpress.XtraPrinting.PrintingSystemCommand.StopPageBuilding;
            this.printPreviewBarItem18.Enabled = false;
            this.printPreviewBarItem18.Hint = "";
            this.printPreviewBarItem18.Id = 3;
            this.printPreviewBarItem18.Name = "printPreviewBarItem18";
            this.printPreviewBarItem18.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // verticalSpaceItem
            // 
            this.verticalSpaceItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.verticalSpaceItem.Enabled = false;
            this.verticalSpaceItem.Id = 1;
            this.verticalSpaceItem.Name = "verticalSpaceItem";
            this.verticalSpaceItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // printPreviewStaticItem1
            // 
            this.printPreviewStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.printPreviewStaticItem1.Caption = "";
            this.printPreviewStaticItem1.Id = 0;
            this.printPreviewStaticItem1.LeftIndent = 1;
            this.printPreviewStaticItem1.Name = "printPreviewStaticItem1";
            this.printPreviewStaticItem1.RightIndent = 1;
            this.printPreviewStaticItem1.Type = "";
            // 
            // previewBar3
            // 
            this.previewBar3.BarName = "";
            this.previewBar3.DockCol = 0;
            this.previewBar3.DockRow = 0;
            this.previewBar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.previewBar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.previewBar3.OptionsBar.MultiLine = true;
            this.previewBar3.OptionsBar.UseWholeRow = true;
            this.previewBar3.Text = "";
            // 
            // previewBar2
            // 
            this.previewBar2.BarName = "";
            this.previewBar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.previewBar2.DockCol = 0;
            this.previewBar2.DockRow = 0;
            this.previewBar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.previewBar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.verticalSpaceItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.progressBarEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewStaticItem3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomTrackBarEditItem2)});
            this.previewBar2.OptionsBar.AllowQuickCustomization = false;
            this.previewBar2.OptionsBar.DrawDragBorder = false;
            this.previewBar2.OptionsBar.UseWholeRow = true;
            this.previewBar2.Text = "";
            // 
            // progressBarEditItem1
            // 
            this.progressBarEditItem1.Edit = this.repositoryItemProgressBar1;
            this.progressBarEditItem1.EditHeight = 12;
            this.progressBarEditItem1.EditWidth = 150;
            this.progressBarEditItem1.Id = 2;
            this.progressBarEditItem1.Name = "progressBarEditItem1";
            this.progressBarEditItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // printPreviewStaticItem3
            // 
            this.printPreviewStaticItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.printPreviewStaticItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.printPreviewStaticItem3.Caption = "";
            this.printPreviewStaticItem3.Id = 4;
            this.printPreviewStaticItem3.Name = "printPreviewStaticItem3";
            this.printPreviewStaticItem3.TextAlignment = System.Drawing.StringAlignment.Far;
            this.printPreviewStaticItem3.Type = "";
            // 
            // zoomTrackBarEditItem2
            // 
            this.zoomTrackBarEditItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.zoomTrackBarEditItem2.Edit = this.repositoryItemZoomTrackBar1;
            this.zoomTrackBarEditItem2.EditValue = 90;
            this.zoomTrackBarEditItem2.EditWidth = 140;
            this.zoomTrackBarEditItem2.Enabled = false;
            this.zoomTrackBarEditItem2.Id = 5;
            this.zoomTrackBarEditItem2.Name = "zoomTrackBarEditItem2";
            this.zoomTrackBarEditItem2.Range = new int[] {
        10,
        500};
            // 
            // repositoryItemZoomTrackBar1
            // 
            this.repositoryItemZoomTrackBar1.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemZoomTrackBar1.AllowFocused = false;
            this.repositoryItemZoomTrackBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemZoomTrackBar1.Maximum = 180;
            this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
            // 
            // previewBar1
            // 
            this.previewBar1.BarName = "";
            this.previewBar1.DockCol = 0;
            this.previewBar1.DockRow = 1;
            this.previewBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.previewBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem24, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem25, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem8, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem28),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem29, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem30),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem31, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomBarEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem17, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem13, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem10, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem12, true)});
            this.previewBar1.Text = "";
            // 
            // printPreviewBarItem19
            // 
            this.printPreviewBarItem19.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem19.Caption = "";
            this.printPreviewBarItem19.Command = DevExpress.XtraPrinting.PrintingSystemCommand.DocumentMap;
            this.printPreviewBarItem19.Enabled = false;
            this.printPreviewBarItem19.Hint = "";
            this.printPreviewBarItem19.Id = 6;
            this.printPreviewBarItem19.Name = "printPreviewBarItem19";
            // 
            // printPreviewBarItem20
            // 
            this.printPreviewBarItem20.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem20.Caption = "";
            this.printPreviewBarItem20.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Parameters;
            this.printPreviewBarItem20.Enabled = false;
            this.printPreviewBarItem20.Hint = "";
            this.printPreviewBarItem20.Id = 7;
            this.printPreviewBarItem20.Name = "printPreviewBarItem20";
            // 
            // printPreviewBarItem21
            // 
            this.printPreviewBarItem21.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem21.Caption = "";
            this.printPreviewBarItem21.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Thumbnails;
            this.printPreviewBarItem21.Enabled = false;
            this.printPreviewBarItem21.Hint = "";
            this.printPreviewBarItem21.Id = 8;
            this.printPreviewBarItem21.Name = "printPreviewBarItem21";
            // 
            // printPreviewBarItem22
            // 
            this.printPreviewBarItem22.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem22.Caption = "";
            this.printPreviewBarItem22.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Find;
            this.printPreviewBarItem22.Enabled = false;
            this.printPreviewBarItem22.Hint = "";
            this.printPreviewBarItem22.Id = 9;
            this.printPreviewBarItem22.Name = "printPreviewBarItem22";
            // 
            // printPreviewBarItem23
            // 
            this.printPreviewBarItem23.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem23.Caption = "";
            this.printPreviewBarItem23.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HighlightEditingFields;
            this.printPreviewBarItem23.Enabled = false;
            this.printPreviewBarItem23.Hint = "";
            this.printPreviewBarItem23.Id = 10;
            this.printPreviewBarItem23.Name = "printPreviewBarItem23";
            // 
            // printPreviewBarItem24
            // 
            this.printPreviewBarItem24.Caption = "";
            this.printPreviewBarItem24.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Customize;
            this.printPreviewBarItem24.Enabled = false;
            this.printPreviewBarItem24.Hint = "";
            this.printPreviewBarItem24.Id = 11;
            this.printPreviewBarItem24.Name = "printPreviewBarItem24";
            // 
            // printPreviewBarItem25
            // 
            this.printPreviewBarItem25.Caption = "";
            this.printPreviewBarItem25.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Open;
            this.printPreviewBarItem25.Enabled = false;
            this.printPreviewBarItem25.Hint = "";
            this.printPreviewBarItem25.Id = 12;
            this.printPreviewBarItem25.Name = "printPreviewBarItem25";
            // 
            // printPreviewBarItem26
            // 
            this.printPreviewBarItem26.Caption = "";
            this.printPreviewBarItem26.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Save;
            this.printPreviewBarItem26.Enabled = false;
            this.printPreviewBarItem26.Hint = "";
            this.printPreviewBarItem26.Id = 13;
            this.printPreviewBarItem26.Name = "printPreviewBarItem26";
            // 
            // printPreviewBarItem27
            // 
            this.printPreviewBarItem27.Caption = "";
            this.printPreviewBarItem27.Command = DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
            this.printPreviewBarItem27.Enabled = false;
            this.printPreviewBarItem27.Hint = "";
            this.printPreviewBarItem27.Id = 17;
            this.printPreviewBarItem27.Name = "printPreviewBarItem27";
            // 
            // printPreviewBarItem28
            // 
            this.printPreviewBarItem28.ActAsDropDown = true;
            this.printPreviewBarItem28.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printPreviewBarItem28.Caption = "";
            this.printPreviewBarItem28.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Scale;
            this.printPreviewBarItem28.Enabled = false;
            this.printPreviewBarItem28.Hint = "";
            this.printPreviewBarItem28.Id = 18;
            this.printPreviewBarItem28.Name = "printPreviewBarItem28";
            // 
            // printPreviewBarItem29
            // 
            this.printPreviewBarItem29.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem29.Caption = "";
            this.printPreviewBarItem29.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
            this.printPreviewBarItem29.Enabled = false;
            this.printPreviewBarItem29.Hint = "";
            this.printPreviewBarItem29.Id = 19;
            this.printPreviewBarItem29.Name = "printPreviewBarItem29";
            // 
            // printPreviewBarItem30
            // 
            this.printPreviewBarItem30.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.printPreviewBarItem30.Caption = "";
            this.printPreviewBarItem30.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
            this.printPreviewBarItem30.Enabled = false;
            this.printPreviewBarItem30.Hint = "";
            this.printPreviewBarItem30.Id = 20;
            this.printPreviewBarItem30.Name = "printPreviewBarItem30";
            // 
            // printPreviewBarItem31
            // 
            this.printPreviewBarItem31.Caption = "";
            this.printPreviewBarItem31.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
            this.printPreviewBarItem31.Enabled = false;
            this.printPreviewBarItem31.Hint = "";
            this.printPreviewBarItem31.Id = 21;
            this.printPreviewBarItem31.Name = "printPreviewBarItem31";
            // 
            // documentViewer1
            // 
            this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer1.IsMetric = true;
            this.documentViewer1.Location = new System.Drawing.Point(0, 53);
            this.documentViewer1.Name = "documentViewer1";
            this.documentViewer1.Size = new System.Drawing.Size(1080, 347);
            this.documentViewer1.TabIndex = 4;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1080, 53);
            this.barDockControlRight.Manager = this.documentViewerBarManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 347);
            // 
            // documentViewerBarManager1
            // 
            this.documentViewerBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.previewBar1,
            this.previewBar2,
            this.previewBar3});
            this.documentViewerBarManager1.DockControls.Add(this.barDockControlTop);
            this.documentViewerBarManager1.DockControls.Add(this.barDockControlBottom);
            this.documentViewerBarManager1.DockControls.Add(this.barDockControlLeft);
            this.documentViewerBarManager1.DockControls.Add(this.barDockControlRight);
            this.documentViewerBarManager1.DocumentViewer = this.documentViewer1;
            this.documentViewerBarManager1.Form = this;
            this.documentViewerBarManager1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("documentViewerBarManager1.ImageStream")));
            this.documentViewerBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printPreviewStaticItem1,
            this.verticalSpaceItem,
            this.progressBarEditItem1,
            this.printPreviewBarItem18,
            this.printPreviewStaticItem3,
            this.zoomTrackBarEditItem2,
            this.printPreviewBarItem19,
            this.printPreviewBarItem20,
            this.printPreviewBarItem21,
            this.printPreviewBarItem22,
            this.printPreviewBarItem23,
            this.printPreviewBarItem24,
            this.printPreviewBarItem25,
            this.printPreviewBarItem26,
            this.printPreviewBarItem8,
            this.printPreviewBarItem9,
            this.printPreviewBarItem7,
            this.printPreviewBarItem27,
            this.printPreviewBarItem28,
            this.printPreviewBarItem29,
            this.printPreviewBarItem30,
            this.printPreviewBarItem31,
            this.zoomBarEditItem1,
            this.printPreviewBarItem2,
            this.printPreviewBarItem17,
            this.printPreviewBarItem16,
            this.printPreviewBarItem15,
            this.printPreviewBarItem14,
            this.printPreviewBarItem13,
            this.printPreviewBarItem5,
            this.printPreviewBarItem6,
            this.printPreviewBarItem10,
            this.printPreviewBarItem11,
            this.printPreviewBarItem12,
            this.printPreviewSubItem4,
            this.printPreviewSubItem3,
            this.printPreviewSubItem2,
            this.printPreviewSubItem1,
            this.printPreviewBarItem3,
            this.printPreviewBarItem4,
            this.barToolbarsListItem1,
            this.printPreviewBarCheckItem36,
            this.printPreviewBarCheckItem37,
            this.printPreviewBarCheckItem35,
            this.printPreviewBarCheckItem34,
            this.printPreviewBarCheckItem33,
            this.printPreviewBarCheckItem32,
            this.printPreviewBarCheckItem31,
            this.printPreviewBarCheckItem30,
            this.printPreviewBarCheckItem29,
            this.printPreviewBarCheckItem28,
            this.printPreviewBarCheckItem27,
            this.printPreviewBarCheckItem26,
            this.printPreviewBarCheckItem25,
            this.printPreviewBarCheckItem24,
            this.printPreviewBarCheckItem23,
            this.printPreviewBarCheckItem22,
            this.printPreviewBarCheckItem21,
            this.printPreviewBarCheckItem38,
            this.printPreviewBarCheckItem20,
            this.barButtonItem1});
            this.documentViewerBarManager1.MainMenu = this.previewBar3;
            this.documentViewerBarManager1.MaxItemId = 61;
            this.documentViewerBarManager1.PreviewBar = this.previewBar1;
            this.documentViewerBarManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemZoomTrackBar1,
            this.printPreviewRepositoryItemComboBox2});
            this.documentViewerBarManager1.StatusBar = this.previewBar2;
            this.documentViewerBarManager1.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.documentViewerBarManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1080, 53);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 400);
            this.barDockControlBottom.Manager = this.documentViewerBarManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1080, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.barDockControlLeft.Manager = this.documentViewerBarManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 347);
            // 
            // printPreviewBarCheckItem38
            // 
            this.printPreviewBarCheckItem38.Caption = "";
            this.printPreviewBarCheckItem38.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
            this.printPreviewBarCheckItem38.Enabled = false;
            this.printPreviewBarCheckItem38.GroupIndex = 1;
            this.printPreviewBarCheckItem38.Hint = "";
            this.printPreviewBarCheckItem38.Id = 58;
            this.printPreviewBarCheckItem38.Name = "printPreviewBarCheckItem38";
            // 
            // reportDesigner1
            // 
            this.reportDesigner1.ContainerControl = null;
            xrDesignPanelListener1.DesignControl = this.xrDesignRibbonController1;
            xrDesignPanelListener2.DesignControl = this.xrDesignDockManager1;
            xrDesignPanelListener3.DesignControl = this.xrDesignRibbonController1;
            xrDesignPanelListener4.DesignControl = this.xrDesignDockManager1;
            this.reportDesigner1.DesignPanelListeners.AddRange(new DevExpress.XtraReports.UserDesigner.XRDesignPanelListener[] {
            xrDesignPanelListener1,
            xrDesignPanelListener2,
            xrDesignPanelListener3,
            xrDesignPanelListener4});
            this.reportDesigner1.Form = null;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.ShowRightPane = true;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "";
            this.barButtonItem1.Id = 60;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem1_ItemClick);
            // 
            // frmLedgerStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 426);
            this.Controls.Add(this.documentViewer1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmLedgerStatement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLedgerStatement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xrDesignRibbonController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrDesignDockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPreviewRepositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentViewerRibbonController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPreviewRepositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentViewerBarManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem zoomTrackBarEditItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem2;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem miPageLayoutContinuous;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem miPageLayoutFacing;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiSendFile;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiWatermark;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiFillBackground;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiShowLastPage;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiShowNextPage;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiShowPrevPage;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiZoomIn;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiMagnifier;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiScale;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiEditPageHF;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiPageSetup;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiPrintDirect;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiSave;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiHighlightEditingFields;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiFind;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiThumbnails;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiParameters;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiDocumentMap;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem1;
        private DevExpress.XtraPrinting.Preview.ZoomBarEditItem bbiZoom;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem19;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem18;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem17;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem16;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem15;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem14;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem13;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem12;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem11;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem10;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem9;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem8;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem7;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem6;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem5;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem4;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem3;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem2;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem miBackground;
        private DevExpress.XtraBars.BarToolbarsListItem miToolbars;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem miPageLayout;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem miView;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem miFile;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiClosePreview;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiExportFile;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiMultiplePages;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiShowFirstPage;
        private DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox printPreviewRepositoryItemComboBox1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiZoomOut;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiHandTool;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiPrint;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiOpen;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiCustomize;
        private DevExpress.XtraPrinting.Preview.DocumentViewerRibbonController documentViewerRibbonController1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem2;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem3;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem4;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem2;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem5;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem6;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem3;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem4;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem7;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem8;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem9;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem10;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem11;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem12;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem13;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem14;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem15;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem16;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem17;
        private DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox printPreviewRepositoryItemComboBox2;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem20;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem21;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem22;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem23;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem24;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem25;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem26;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem27;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem28;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem29;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem30;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem31;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem32;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem33;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem34;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem35;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem36;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem37;
        private DevExpress.XtraPrinting.Preview.ZoomBarEditItem zoomBarEditItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem18;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarStaticItem verticalSpaceItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem1;
        private DevExpress.XtraPrinting.Preview.PreviewBar previewBar3;
        private DevExpress.XtraPrinting.Preview.PreviewBar previewBar2;
        private DevExpress.XtraPrinting.Preview.ProgressBarEditItem progressBarEditItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem3;
        private DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem zoomTrackBarEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        private DevExpress.XtraPrinting.Preview.PreviewBar previewBar1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem19;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem20;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem21;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem22;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem23;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem24;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem25;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem26;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem27;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem28;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem29;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem30;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem31;
        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraPrinting.Preview.DocumentViewerBarManager documentViewerBarManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem38;
        private DevExpress.XtraReports.UserDesigner.XRDesignMdiController reportDesigner1;
        private DevExpress.XtraReports.UserDesigner.XRDesignRibbonController xrDesignRibbonController1;
        private DevExpress.XtraReports.UserDesigner.XRDesignDockManager xrDesignDockManager1;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    }
}
