/*
 * Hosts an ActiveX board control on a Windows Forms window and drives it from the surrounding
 * controls. Tool radio buttons, style combos, colour buttons and checkboxes write drawing settings
 * into the board's properties. Page buttons keep the page combo in step with the board's pages.
 * Each board event is answered by calling the matching board method with the event's own values.
 * Scroll and drag events write coordinates into the two position boxes, and the pointer, picture
 * and cursor buttons read those boxes back. The startup defaults take effect only because
 * Summary_Load sets the combo indices after every handler is attached.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace CommunicationBoad
{
	/// <summary>
	/// Summary の概要の説明です。
	/// </summary>
	public class Summary : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbHatchStyle;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbLineStyle;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbStartTip;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbEndTip;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cmbPage;
		private System.Windows.Forms.ComboBox cmbPictureMode;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.RadioButton optToolPicture;
		private System.Windows.Forms.RadioButton optToolText;
		private System.Windows.Forms.RadioButton optToolCircle;
		private System.Windows.Forms.RadioButton optToolEllipse;
		private System.Windows.Forms.RadioButton optToolSquare;
		private System.Windows.Forms.RadioButton optToolRect;
		private System.Windows.Forms.RadioButton optToolLine;
		private System.Windows.Forms.RadioButton optToolSelect;
		private System.Windows.Forms.RadioButton optToolStroke;
		private System.Windows.Forms.CheckBox chkEnableTool;
		private System.Windows.Forms.Button cmdLineColor;
		private System.Windows.Forms.RadioButton optLineThin;
		private System.Windows.Forms.RadioButton optLineNormal;
		private System.Windows.Forms.RadioButton optLinebig;
		private System.Windows.Forms.CheckBox chkBodyTrans;
		private System.Windows.Forms.CheckBox chkEnableEdge;
		private System.Windows.Forms.Button cmdRedo;
		private System.Windows.Forms.Button cmdClear;
		private System.Windows.Forms.Button cmdUndo;
		private System.Windows.Forms.Button cmdOrderButtom;
		private System.Windows.Forms.Button cmdOrderTop;
		private System.Windows.Forms.Button cmdOrderBehind;
		private System.Windows.Forms.Button cmdOrderBefore;
		private System.Windows.Forms.Button cmdPieceStyle;
		private System.Windows.Forms.Button cmdLoadPage;
		private System.Windows.Forms.Button cmdSavePage;
		private System.Windows.Forms.Button cmdBackPicture;
		/// <summary>
		/// A Button despite its prefix; its Click handler clears the page currently selected on the
		/// board.
		/// </summary>
		private System.Windows.Forms.Button cmbClearPage;
		private System.Windows.Forms.Button cmdDeletePage;
		private System.Windows.Forms.Button cmdAddPage;
		private System.Windows.Forms.CheckBox chkDrawPage;
		private System.Windows.Forms.TextBox txtPageData;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.Button cmdBodyColor;
		private System.Windows.Forms.Button cmdHatchColor;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.RadioButton optToolScroll;
		private System.Windows.Forms.RadioButton optToolExpand;
		private System.Windows.Forms.RadioButton optToolShrink;
		/// <summary>
		/// The board control that every handler in this form reads from or writes to; Dispose
		/// releases it directly.
		/// </summary>
		private AxKnComBoardLIB.AxKnComBoard axKnComBoard2;
		private System.Windows.Forms.RadioButton optToolIndicate;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.ComboBox cmbExpandRatio;
		private System.Windows.Forms.Button cmdAddMarkPointer;
		private System.Windows.Forms.Button cmdAddPicture;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button cmdClearExtra;
		/// <summary>
		/// Shared coordinate box, with txtYPos: scroll and drag events fill both, and three buttons
		/// parse them as Int16, falling back to 0 for both when either parse fails.
		/// </summary>
		private System.Windows.Forms.TextBox txtXPos;
		private System.Windows.Forms.TextBox txtYPos;
		private System.Windows.Forms.Button cmdChangeCursorPos;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Summary()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}


		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed children are released only when called with disposing true; on the finalizer
			// path only the base class runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// components is never assigned in InitializeComponent, so the board control is not
				// in any container and is released here by hand.
				this.axKnComBoard2.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Summary));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.optToolIndicate = new System.Windows.Forms.RadioButton();
			this.optToolShrink = new System.Windows.Forms.RadioButton();
			this.optToolExpand = new System.Windows.Forms.RadioButton();
			this.optToolScroll = new System.Windows.Forms.RadioButton();
			this.optToolPicture = new System.Windows.Forms.RadioButton();
			this.optToolText = new System.Windows.Forms.RadioButton();
			this.optToolCircle = new System.Windows.Forms.RadioButton();
			this.optToolEllipse = new System.Windows.Forms.RadioButton();
			this.optToolSquare = new System.Windows.Forms.RadioButton();
			this.optToolRect = new System.Windows.Forms.RadioButton();
			this.optToolLine = new System.Windows.Forms.RadioButton();
			this.optToolSelect = new System.Windows.Forms.RadioButton();
			this.optToolStroke = new System.Windows.Forms.RadioButton();
			this.chkEnableTool = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cmbEndTip = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbStartTip = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cmdBodyColor = new System.Windows.Forms.Button();
			this.cmdLineColor = new System.Windows.Forms.Button();
			this.cmdHatchColor = new System.Windows.Forms.Button();
			this.cmbLineStyle = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbHatchStyle = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.optLineThin = new System.Windows.Forms.RadioButton();
			this.optLineNormal = new System.Windows.Forms.RadioButton();
			this.optLinebig = new System.Windows.Forms.RadioButton();
			this.chkBodyTrans = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cmdClearExtra = new System.Windows.Forms.Button();
			this.chkEnableEdge = new System.Windows.Forms.CheckBox();
			this.cmdRedo = new System.Windows.Forms.Button();
			this.cmdClear = new System.Windows.Forms.Button();
			this.cmdUndo = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.cmdOrderButtom = new System.Windows.Forms.Button();
			this.cmdOrderTop = new System.Windows.Forms.Button();
			this.cmdOrderBehind = new System.Windows.Forms.Button();
			this.cmdOrderBefore = new System.Windows.Forms.Button();
			this.cmdPieceStyle = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.cmdLoadPage = new System.Windows.Forms.Button();
			this.cmdSavePage = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.cmdBackPicture = new System.Windows.Forms.Button();
			this.cmbClearPage = new System.Windows.Forms.Button();
			this.cmdDeletePage = new System.Windows.Forms.Button();
			this.cmdAddPage = new System.Windows.Forms.Button();
			this.cmbPictureMode = new System.Windows.Forms.ComboBox();
			this.cmbPage = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.chkDrawPage = new System.Windows.Forms.CheckBox();
			this.txtPageData = new System.Windows.Forms.TextBox();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.axKnComBoard2 = new AxKnComBoardLIB.AxKnComBoard();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.cmdChangeCursorPos = new System.Windows.Forms.Button();
			this.cmdAddPicture = new System.Windows.Forms.Button();
			this.cmdAddMarkPointer = new System.Windows.Forms.Button();
			this.txtYPos = new System.Windows.Forms.TextBox();
			this.txtXPos = new System.Windows.Forms.TextBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.cmbExpandRatio = new System.Windows.Forms.ComboBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axKnComBoard2)).BeginInit();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.optToolIndicate);
			this.groupBox1.Controls.Add(this.optToolShrink);
			this.groupBox1.Controls.Add(this.optToolExpand);
			this.groupBox1.Controls.Add(this.optToolScroll);
			this.groupBox1.Controls.Add(this.optToolPicture);
			this.groupBox1.Controls.Add(this.optToolText);
			this.groupBox1.Controls.Add(this.optToolCircle);
			this.groupBox1.Controls.Add(this.optToolEllipse);
			this.groupBox1.Controls.Add(this.optToolSquare);
			this.groupBox1.Controls.Add(this.optToolRect);
			this.groupBox1.Controls.Add(this.optToolLine);
			this.groupBox1.Controls.Add(this.optToolSelect);
			this.groupBox1.Controls.Add(this.optToolStroke);
			this.groupBox1.Controls.Add(this.chkEnableTool);
			this.groupBox1.Location = new System.Drawing.Point(448, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(96, 256);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ツール";
			// 
			// optToolIndicate
			// 
			this.optToolIndicate.Location = new System.Drawing.Point(8, 208);
			this.optToolIndicate.Name = "optToolIndicate";
			this.optToolIndicate.Size = new System.Drawing.Size(80, 20);
			this.optToolIndicate.TabIndex = 13;
			this.optToolIndicate.Text = "指示棒";
			this.optToolIndicate.CheckedChanged += new System.EventHandler(this.optToolIndicate_CheckedChanged);
			// 
			// optToolShrink
			// 
			this.optToolShrink.Location = new System.Drawing.Point(8, 192);
			this.optToolShrink.Name = "optToolShrink";
			this.optToolShrink.Size = new System.Drawing.Size(80, 20);
			this.optToolShrink.TabIndex = 12;
			this.optToolShrink.Text = "縮小";
			this.optToolShrink.CheckedChanged += new System.EventHandler(this.optToolShrink_CheckedChanged);
			// 
			// optToolExpand
			// 
			this.optToolExpand.Location = new System.Drawing.Point(8, 176);
			this.optToolExpand.Name = "optToolExpand";
			this.optToolExpand.Size = new System.Drawing.Size(84, 20);
			this.optToolExpand.TabIndex = 11;
			this.optToolExpand.Text = "拡大";
			this.optToolExpand.CheckedChanged += new System.EventHandler(this.optToolExpand_CheckedChanged);
			// 
			// optToolScroll
			// 
			this.optToolScroll.Location = new System.Drawing.Point(8, 160);
			this.optToolScroll.Name = "optToolScroll";
			this.optToolScroll.Size = new System.Drawing.Size(80, 20);
			this.optToolScroll.TabIndex = 10;
			this.optToolScroll.Text = "スクロール";
			this.optToolScroll.CheckedChanged += new System.EventHandler(this.optToolScroll_CheckedChanged);
			// 
			// optToolPicture
			// 
			this.optToolPicture.Location = new System.Drawing.Point(8, 144);
			this.optToolPicture.Name = "optToolPicture";
			this.optToolPicture.Size = new System.Drawing.Size(64, 16);
			this.optToolPicture.TabIndex = 8;
			this.optToolPicture.Text = "ピクチャ";
			this.optToolPicture.CheckedChanged += new System.EventHandler(this.optToolPicture_CheckedChanged);
			// 
			// optToolText
			// 
			this.optToolText.Location = new System.Drawing.Point(8, 128);
			this.optToolText.Name = "optToolText";
			this.optToolText.Size = new System.Drawing.Size(72, 16);
			this.optToolText.TabIndex = 7;
			this.optToolText.Text = "テキスト";
			this.optToolText.CheckedChanged += new System.EventHandler(this.optToolText_CheckedChanged);
			// 
			// optToolCircle
			// 
			this.optToolCircle.Location = new System.Drawing.Point(8, 112);
			this.optToolCircle.Name = "optToolCircle";
			this.optToolCircle.Size = new System.Drawing.Size(56, 16);
			this.optToolCircle.TabIndex = 6;
			this.optToolCircle.Text = "円";
			this.optToolCircle.CheckedChanged += new System.EventHandler(this.optToolCircle_CheckedChanged);
			// 
			// optToolEllipse
			// 
			this.optToolEllipse.Location = new System.Drawing.Point(8, 96);
			this.optToolEllipse.Name = "optToolEllipse";
			this.optToolEllipse.Size = new System.Drawing.Size(56, 16);
			this.optToolEllipse.TabIndex = 5;
			this.optToolEllipse.Text = "楕円";
			this.optToolEllipse.CheckedChanged += new System.EventHandler(this.optToolEllipse_CheckedChanged);
			// 
			// optToolSquare
			// 
			this.optToolSquare.Location = new System.Drawing.Point(8, 80);
			this.optToolSquare.Name = "optToolSquare";
			this.optToolSquare.Size = new System.Drawing.Size(64, 16);
			this.optToolSquare.TabIndex = 4;
			this.optToolSquare.Text = "正方形";
			this.optToolSquare.CheckedChanged += new System.EventHandler(this.optToolSquare_CheckedChanged);
			// 
			// optToolRect
			// 
			this.optToolRect.Location = new System.Drawing.Point(8, 64);
			this.optToolRect.Name = "optToolRect";
			this.optToolRect.Size = new System.Drawing.Size(64, 16);
			this.optToolRect.TabIndex = 3;
			this.optToolRect.Text = "矩形";
			this.optToolRect.CheckedChanged += new System.EventHandler(this.optToolRect_CheckedChanged);
			// 
			// optToolLine
			// 
			this.optToolLine.Location = new System.Drawing.Point(8, 48);
			this.optToolLine.Name = "optToolLine";
			this.optToolLine.Size = new System.Drawing.Size(72, 16);
			this.optToolLine.TabIndex = 2;
			this.optToolLine.Text = "ライン";
			this.optToolLine.CheckedChanged += new System.EventHandler(this.optToolLine_CheckedChanged);
			// 
			// optToolSelect
			// 
			this.optToolSelect.Checked = true;
			this.optToolSelect.Location = new System.Drawing.Point(8, 16);
			this.optToolSelect.Name = "optToolSelect";
			this.optToolSelect.Size = new System.Drawing.Size(48, 16);
			this.optToolSelect.TabIndex = 0;
			this.optToolSelect.TabStop = true;
			this.optToolSelect.Text = "選択";
			this.optToolSelect.CheckedChanged += new System.EventHandler(this.optToolSelect_CheckedChanged);
			// 
			// optToolStroke
			// 
			this.optToolStroke.Location = new System.Drawing.Point(8, 32);
			this.optToolStroke.Name = "optToolStroke";
			this.optToolStroke.Size = new System.Drawing.Size(72, 16);
			this.optToolStroke.TabIndex = 1;
			this.optToolStroke.Text = "ストローク";
			this.optToolStroke.CheckedChanged += new System.EventHandler(this.optToolStroke_CheckedChanged);
			// 
			// chkEnableTool
			// 
			this.chkEnableTool.Location = new System.Drawing.Point(8, 228);
			this.chkEnableTool.Name = "chkEnableTool";
			this.chkEnableTool.Size = new System.Drawing.Size(80, 24);
			this.chkEnableTool.TabIndex = 9;
			this.chkEnableTool.Text = "ツール有効";
			this.chkEnableTool.CheckedChanged += new System.EventHandler(this.chkEnableTool_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cmbEndTip);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.cmbStartTip);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.groupBox4);
			this.groupBox2.Controls.Add(this.cmbLineStyle);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.cmbHatchStyle);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.Controls.Add(this.chkBodyTrans);
			this.groupBox2.Location = new System.Drawing.Point(552, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(216, 216);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ピーススタイル";
			// 
			// cmbEndTip
			// 
			this.cmbEndTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEndTip.Items.AddRange(new object[] {
														   "なし",
														   "ポイント",
														   "矢印",
														   "塗り矢印"});
			this.cmbEndTip.Location = new System.Drawing.Point(112, 168);
			this.cmbEndTip.Name = "cmbEndTip";
			this.cmbEndTip.Size = new System.Drawing.Size(96, 20);
			this.cmbEndTip.TabIndex = 9;
			this.cmbEndTip.SelectedIndexChanged += new System.EventHandler(this.cmbEndTip_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(112, 152);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 16);
			this.label4.TabIndex = 8;
			this.label4.Text = "終点Tip:";
			// 
			// cmbStartTip
			// 
			this.cmbStartTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStartTip.Items.AddRange(new object[] {
															 "なし",
															 "ポイント",
															 "矢印",
															 "塗り矢印"});
			this.cmbStartTip.Location = new System.Drawing.Point(8, 168);
			this.cmbStartTip.Name = "cmbStartTip";
			this.cmbStartTip.Size = new System.Drawing.Size(96, 20);
			this.cmbStartTip.TabIndex = 7;
			this.cmbStartTip.SelectedIndexChanged += new System.EventHandler(this.cmbStartTip_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 148);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "始点Tip:";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.cmdBodyColor);
			this.groupBox4.Controls.Add(this.cmdLineColor);
			this.groupBox4.Controls.Add(this.cmdHatchColor);
			this.groupBox4.Location = new System.Drawing.Point(8, 96);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(200, 48);
			this.groupBox4.TabIndex = 5;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "カラー";
			// 
			// cmdBodyColor
			// 
			this.cmdBodyColor.Location = new System.Drawing.Point(64, 16);
			this.cmdBodyColor.Name = "cmdBodyColor";
			this.cmdBodyColor.Size = new System.Drawing.Size(64, 23);
			this.cmdBodyColor.TabIndex = 1;
			this.cmdBodyColor.Text = "ボディ";
			this.cmdBodyColor.Click += new System.EventHandler(this.cmdBodyColor_Click);
			// 
			// cmdLineColor
			// 
			this.cmdLineColor.Location = new System.Drawing.Point(8, 16);
			this.cmdLineColor.Name = "cmdLineColor";
			this.cmdLineColor.Size = new System.Drawing.Size(56, 23);
			this.cmdLineColor.TabIndex = 0;
			this.cmdLineColor.Text = "ライン";
			this.cmdLineColor.Click += new System.EventHandler(this.cmdLineColor_Click);
			// 
			// cmdHatchColor
			// 
			this.cmdHatchColor.Location = new System.Drawing.Point(128, 16);
			this.cmdHatchColor.Name = "cmdHatchColor";
			this.cmdHatchColor.Size = new System.Drawing.Size(64, 23);
			this.cmdHatchColor.TabIndex = 2;
			this.cmdHatchColor.Text = "ハッチ";
			this.cmdHatchColor.Click += new System.EventHandler(this.cmdHatchColor_Click);
			// 
			// cmbLineStyle
			// 
			this.cmbLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLineStyle.Items.AddRange(new object[] {
															  "空線",
															  "実線",
															  "破線",
															  "点線",
															  "一点破線",
															  "二点破線"});
			this.cmbLineStyle.Location = new System.Drawing.Point(84, 72);
			this.cmbLineStyle.Name = "cmbLineStyle";
			this.cmbLineStyle.Size = new System.Drawing.Size(104, 20);
			this.cmbLineStyle.TabIndex = 4;
			this.cmbLineStyle.SelectedIndexChanged += new System.EventHandler(this.cmbLineStyle_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(88, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "ラインスタイル:";
			// 
			// cmbHatchStyle
			// 
			this.cmbHatchStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHatchStyle.Items.AddRange(new object[] {
															   "NONE",
															   "BDIAGONA",
															   "CROSS",
															   "DIAGCROSS",
															   "FDIAGONA",
															   "HORIZONTAL",
															   "VERTICAL"});
			this.cmbHatchStyle.Location = new System.Drawing.Point(84, 32);
			this.cmbHatchStyle.Name = "cmbHatchStyle";
			this.cmbHatchStyle.Size = new System.Drawing.Size(100, 20);
			this.cmbHatchStyle.TabIndex = 2;
			this.cmbHatchStyle.SelectedIndexChanged += new System.EventHandler(this.cmbHatchStyle_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(88, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "ハッチスタイル:";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.optLineThin);
			this.groupBox3.Controls.Add(this.optLineNormal);
			this.groupBox3.Controls.Add(this.optLinebig);
			this.groupBox3.Location = new System.Drawing.Point(8, 16);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(72, 72);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "ライン幅";
			// 
			// optLineThin
			// 
			this.optLineThin.Checked = true;
			this.optLineThin.Location = new System.Drawing.Point(8, 16);
			this.optLineThin.Name = "optLineThin";
			this.optLineThin.Size = new System.Drawing.Size(48, 16);
			this.optLineThin.TabIndex = 0;
			this.optLineThin.TabStop = true;
			this.optLineThin.Text = "細い";
			this.optLineThin.CheckedChanged += new System.EventHandler(this.optLineThin_CheckedChanged);
			// 
			// optLineNormal
			// 
			this.optLineNormal.Location = new System.Drawing.Point(8, 32);
			this.optLineNormal.Name = "optLineNormal";
			this.optLineNormal.Size = new System.Drawing.Size(48, 16);
			this.optLineNormal.TabIndex = 1;
			this.optLineNormal.Text = "普通";
			this.optLineNormal.CheckedChanged += new System.EventHandler(this.optLineNormal_CheckedChanged);
			// 
			// optLinebig
			// 
			this.optLinebig.Location = new System.Drawing.Point(8, 48);
			this.optLinebig.Name = "optLinebig";
			this.optLinebig.Size = new System.Drawing.Size(48, 16);
			this.optLinebig.TabIndex = 1;
			this.optLinebig.Text = "太い";
			this.optLinebig.CheckedChanged += new System.EventHandler(this.optLinebig_CheckedChanged);
			// 
			// chkBodyTrans
			// 
			this.chkBodyTrans.Location = new System.Drawing.Point(8, 192);
			this.chkBodyTrans.Name = "chkBodyTrans";
			this.chkBodyTrans.Size = new System.Drawing.Size(88, 16);
			this.chkBodyTrans.TabIndex = 10;
			this.chkBodyTrans.Text = "ボディー透過";
			this.chkBodyTrans.CheckedChanged += new System.EventHandler(this.chkBodyTrans_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.cmdClearExtra);
			this.groupBox5.Controls.Add(this.chkEnableEdge);
			this.groupBox5.Controls.Add(this.cmdRedo);
			this.groupBox5.Controls.Add(this.cmdClear);
			this.groupBox5.Controls.Add(this.cmdUndo);
			this.groupBox5.Location = new System.Drawing.Point(448, 328);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(96, 116);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "共通";
			// 
			// cmdClearExtra
			// 
			this.cmdClearExtra.Location = new System.Drawing.Point(12, 92);
			this.cmdClearExtra.Name = "cmdClearExtra";
			this.cmdClearExtra.Size = new System.Drawing.Size(72, 20);
			this.cmdClearExtra.TabIndex = 6;
			this.cmdClearExtra.Text = "クリア(特殊)";
			this.cmdClearExtra.Click += new System.EventHandler(this.cmdClearExtra_Click);
			// 
			// chkEnableEdge
			// 
			this.chkEnableEdge.Checked = true;
			this.chkEnableEdge.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkEnableEdge.Location = new System.Drawing.Point(8, 16);
			this.chkEnableEdge.Name = "chkEnableEdge";
			this.chkEnableEdge.Size = new System.Drawing.Size(80, 16);
			this.chkEnableEdge.TabIndex = 4;
			this.chkEnableEdge.Text = "外枠表示";
			this.chkEnableEdge.CheckedChanged += new System.EventHandler(this.chkEnableEdge_CheckedChanged);
			// 
			// cmdRedo
			// 
			this.cmdRedo.Location = new System.Drawing.Point(12, 52);
			this.cmdRedo.Name = "cmdRedo";
			this.cmdRedo.Size = new System.Drawing.Size(72, 20);
			this.cmdRedo.TabIndex = 5;
			this.cmdRedo.Text = "Redo";
			this.cmdRedo.Click += new System.EventHandler(this.cmdRedo_Click);
			// 
			// cmdClear
			// 
			this.cmdClear.Location = new System.Drawing.Point(12, 72);
			this.cmdClear.Name = "cmdClear";
			this.cmdClear.Size = new System.Drawing.Size(72, 20);
			this.cmdClear.TabIndex = 5;
			this.cmdClear.Text = "クリア";
			this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
			// 
			// cmdUndo
			// 
			this.cmdUndo.Location = new System.Drawing.Point(12, 32);
			this.cmdUndo.Name = "cmdUndo";
			this.cmdUndo.Size = new System.Drawing.Size(72, 20);
			this.cmdUndo.TabIndex = 4;
			this.cmdUndo.Text = "Undo";
			this.cmdUndo.Click += new System.EventHandler(this.cmdUndo_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.cmdOrderButtom);
			this.groupBox6.Controls.Add(this.cmdOrderTop);
			this.groupBox6.Controls.Add(this.cmdOrderBehind);
			this.groupBox6.Controls.Add(this.cmdOrderBefore);
			this.groupBox6.Controls.Add(this.cmdPieceStyle);
			this.groupBox6.Location = new System.Drawing.Point(552, 344);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(216, 100);
			this.groupBox6.TabIndex = 4;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "選択ピースへの操作";
			// 
			// cmdOrderButtom
			// 
			this.cmdOrderButtom.Location = new System.Drawing.Point(64, 72);
			this.cmdOrderButtom.Name = "cmdOrderButtom";
			this.cmdOrderButtom.Size = new System.Drawing.Size(56, 21);
			this.cmdOrderButtom.TabIndex = 4;
			this.cmdOrderButtom.Text = "最背面";
			this.cmdOrderButtom.Click += new System.EventHandler(this.cmdOrderButtom_Click);
			// 
			// cmdOrderTop
			// 
			this.cmdOrderTop.Location = new System.Drawing.Point(8, 72);
			this.cmdOrderTop.Name = "cmdOrderTop";
			this.cmdOrderTop.Size = new System.Drawing.Size(56, 21);
			this.cmdOrderTop.TabIndex = 3;
			this.cmdOrderTop.Text = "最前面";
			this.cmdOrderTop.Click += new System.EventHandler(this.cmdOrderTop_Click);
			// 
			// cmdOrderBehind
			// 
			this.cmdOrderBehind.Location = new System.Drawing.Point(64, 48);
			this.cmdOrderBehind.Name = "cmdOrderBehind";
			this.cmdOrderBehind.Size = new System.Drawing.Size(56, 21);
			this.cmdOrderBehind.TabIndex = 2;
			this.cmdOrderBehind.Text = "背面へ";
			this.cmdOrderBehind.Click += new System.EventHandler(this.cmdOrderBehind_Click);
			// 
			// cmdOrderBefore
			// 
			this.cmdOrderBefore.Location = new System.Drawing.Point(8, 48);
			this.cmdOrderBefore.Name = "cmdOrderBefore";
			this.cmdOrderBefore.Size = new System.Drawing.Size(56, 21);
			this.cmdOrderBefore.TabIndex = 1;
			this.cmdOrderBefore.Text = "前面へ";
			this.cmdOrderBefore.Click += new System.EventHandler(this.cmdOrderBefore_Click);
			// 
			// cmdPieceStyle
			// 
			this.cmdPieceStyle.Location = new System.Drawing.Point(8, 20);
			this.cmdPieceStyle.Name = "cmdPieceStyle";
			this.cmdPieceStyle.Size = new System.Drawing.Size(140, 24);
			this.cmdPieceStyle.TabIndex = 0;
			this.cmdPieceStyle.Text = "ピースプロパティの変更";
			this.cmdPieceStyle.Click += new System.EventHandler(this.cmdPieceStyle_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.cmdLoadPage);
			this.groupBox7.Controls.Add(this.cmdSavePage);
			this.groupBox7.Controls.Add(this.label6);
			this.groupBox7.Controls.Add(this.cmdBackPicture);
			this.groupBox7.Controls.Add(this.cmbClearPage);
			this.groupBox7.Controls.Add(this.cmdDeletePage);
			this.groupBox7.Controls.Add(this.cmdAddPage);
			this.groupBox7.Controls.Add(this.cmbPictureMode);
			this.groupBox7.Controls.Add(this.cmbPage);
			this.groupBox7.Controls.Add(this.label5);
			this.groupBox7.Controls.Add(this.chkDrawPage);
			this.groupBox7.Controls.Add(this.txtPageData);
			this.groupBox7.Location = new System.Drawing.Point(448, 448);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(320, 240);
			this.groupBox7.TabIndex = 5;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "ページ";
			// 
			// cmdLoadPage
			// 
			this.cmdLoadPage.Location = new System.Drawing.Point(144, 112);
			this.cmdLoadPage.Name = "cmdLoadPage";
			this.cmdLoadPage.Size = new System.Drawing.Size(136, 23);
			this.cmdLoadPage.TabIndex = 10;
			this.cmdLoadPage.Text = "ページデータ読み込み";
			this.cmdLoadPage.Click += new System.EventHandler(this.cmdLoadPage_Click);
			// 
			// cmdSavePage
			// 
			this.cmdSavePage.Location = new System.Drawing.Point(24, 112);
			this.cmdSavePage.Name = "cmdSavePage";
			this.cmdSavePage.Size = new System.Drawing.Size(112, 23);
			this.cmdSavePage.TabIndex = 9;
			this.cmdSavePage.Text = "ページデータ出力";
			this.cmdSavePage.Click += new System.EventHandler(this.cmdSavePage_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 96);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(288, 16);
			this.label6.TabIndex = 8;
			this.label6.Text = "―――――――――――――――――――――――";
			// 
			// cmdBackPicture
			// 
			this.cmdBackPicture.Location = new System.Drawing.Point(152, 72);
			this.cmdBackPicture.Name = "cmdBackPicture";
			this.cmdBackPicture.Size = new System.Drawing.Size(96, 22);
			this.cmdBackPicture.TabIndex = 7;
			this.cmdBackPicture.Text = "背面画像変更";
			this.cmdBackPicture.Click += new System.EventHandler(this.cmdBackPicture_Click);
			// 
			// cmbClearPage
			// 
			this.cmbClearPage.Location = new System.Drawing.Point(264, 40);
			this.cmbClearPage.Name = "cmbClearPage";
			this.cmbClearPage.Size = new System.Drawing.Size(48, 23);
			this.cmbClearPage.TabIndex = 6;
			this.cmbClearPage.Text = "クリア";
			this.cmbClearPage.Click += new System.EventHandler(this.cmbClearPage_Click);
			// 
			// cmdDeletePage
			// 
			this.cmdDeletePage.Location = new System.Drawing.Point(208, 40);
			this.cmdDeletePage.Name = "cmdDeletePage";
			this.cmdDeletePage.Size = new System.Drawing.Size(48, 23);
			this.cmdDeletePage.TabIndex = 5;
			this.cmdDeletePage.Text = "削除";
			this.cmdDeletePage.Click += new System.EventHandler(this.cmdDeletePage_Click);
			// 
			// cmdAddPage
			// 
			this.cmdAddPage.Location = new System.Drawing.Point(152, 40);
			this.cmdAddPage.Name = "cmdAddPage";
			this.cmdAddPage.Size = new System.Drawing.Size(48, 24);
			this.cmdAddPage.TabIndex = 4;
			this.cmdAddPage.Text = "追加";
			this.cmdAddPage.Click += new System.EventHandler(this.cmdAddPage_Click);
			// 
			// cmbPictureMode
			// 
			this.cmbPictureMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPictureMode.Items.AddRange(new object[] {
																"クリップ",
																"ズーム",
																"ストレッチ"});
			this.cmbPictureMode.Location = new System.Drawing.Point(64, 64);
			this.cmbPictureMode.Name = "cmbPictureMode";
			this.cmbPictureMode.Size = new System.Drawing.Size(80, 20);
			this.cmbPictureMode.TabIndex = 3;
			this.cmbPictureMode.SelectedIndexChanged += new System.EventHandler(this.cmbPictureMode_SelectedIndexChanged);
			// 
			// cmbPage
			// 
			this.cmbPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPage.Items.AddRange(new object[] {
														 "1"});
			this.cmbPage.Location = new System.Drawing.Point(64, 40);
			this.cmbPage.Name = "cmbPage";
			this.cmbPage.Size = new System.Drawing.Size(80, 20);
			this.cmbPage.TabIndex = 2;
			this.cmbPage.Click += new System.EventHandler(this.cmbPage_Click);
			this.cmbPage.SelectedIndexChanged += new System.EventHandler(this.cmbPage_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "ページ：";
			// 
			// chkDrawPage
			// 
			this.chkDrawPage.Location = new System.Drawing.Point(16, 16);
			this.chkDrawPage.Name = "chkDrawPage";
			this.chkDrawPage.Size = new System.Drawing.Size(104, 16);
			this.chkDrawPage.TabIndex = 0;
			this.chkDrawPage.Text = "ページ番号表示";
			this.chkDrawPage.CheckedChanged += new System.EventHandler(this.chkDrawPage_CheckedChanged);
			// 
			// txtPageData
			// 
			this.txtPageData.AutoSize = false;
			this.txtPageData.Location = new System.Drawing.Point(24, 144);
			this.txtPageData.Multiline = true;
			this.txtPageData.Name = "txtPageData";
			this.txtPageData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtPageData.Size = new System.Drawing.Size(280, 88);
			this.txtPageData.TabIndex = 6;
			this.txtPageData.Text = "";
			this.txtPageData.AcceptsReturn = true;
			// 
			// axKnComBoard2
			// 
			this.axKnComBoard2.Enabled = true;
			this.axKnComBoard2.Location = new System.Drawing.Point(8, 8);
			this.axKnComBoard2.Name = "axKnComBoard2";
			this.axKnComBoard2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axKnComBoard2.OcxState")));
			this.axKnComBoard2.Size = new System.Drawing.Size(432, 680);
			this.axKnComBoard2.TabIndex = 6;
			this.axKnComBoard2.SelectPieceEvent += new AxKnComBoardLIB._IKnComBoardEvents_SelectPieceEventHandler(this.axKnComBoard2_SelectPieceEvent);
			this.axKnComBoard2.DrawPieceEvent += new AxKnComBoardLIB._IKnComBoardEvents_DrawPieceEventHandler(this.axKnComBoard2_DrawPieceEvent);
			this.axKnComBoard2.RedoEvent += new System.EventHandler(this.axKnComBoard2_RedoEvent);
			this.axKnComBoard2.UndoEvent += new System.EventHandler(this.axKnComBoard2_UndoEvent);
			this.axKnComBoard2.CollectPiecesEvent += new AxKnComBoardLIB._IKnComBoardEvents_CollectPiecesEventHandler(this.axKnComBoard2_CollectPiecesEvent);
			this.axKnComBoard2.DragIndicatePointer += new AxKnComBoardLIB._IKnComBoardEvents_DragIndicatePointerEventHandler(this.axKnComBoard2_DragIndicatePointerEvent);
			this.axKnComBoard2.DeletePieceEvent += new AxKnComBoardLIB._IKnComBoardEvents_DeletePieceEventHandler(this.axKnComBoard2_DeletePieceEvent);
			this.axKnComBoard2.DragMarkPointer += new AxKnComBoardLIB._IKnComBoardEvents_DragMarkPointerEventHandler(this.axKnComBoard2_DragMarkPointerEvent);
			this.axKnComBoard2.MovePieceEvent += new AxKnComBoardLIB._IKnComBoardEvents_MovePieceEventHandler(this.axKnComBoard2_MovePieceEvent);
			this.axKnComBoard2.ChangeTextEvent += new AxKnComBoardLIB._IKnComBoardEvents_ChangeTextEventHandler(this.axKnComBoard2_ChangeTextEvent);
			this.axKnComBoard2.TransformPieceEvent += new AxKnComBoardLIB._IKnComBoardEvents_TransformPieceEventHandler(this.axKnComBoard2_TransformPieceEvent);
			this.axKnComBoard2.ExpandRatioEvent += new AxKnComBoardLIB._IKnComBoardEvents_ExpandRatioEventHandler(this.axKnComBoard2_ExpandRatioEvent);
			this.axKnComBoard2.Scroll += new AxKnComBoardLIB._IKnComBoardEvents_ScrollEventHandler(this.axKnComBoard2_ScrollEvent);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label8);
			this.groupBox8.Controls.Add(this.label7);
			this.groupBox8.Controls.Add(this.cmdChangeCursorPos);
			this.groupBox8.Controls.Add(this.cmdAddPicture);
			this.groupBox8.Controls.Add(this.cmdAddMarkPointer);
			this.groupBox8.Controls.Add(this.txtYPos);
			this.groupBox8.Controls.Add(this.txtXPos);
			this.groupBox8.Location = new System.Drawing.Point(552, 232);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(216, 108);
			this.groupBox8.TabIndex = 7;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "イベントとポインタ";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(116, 20);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(16, 12);
			this.label8.TabIndex = 6;
			this.label8.Text = "y:";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(24, 20);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(16, 12);
			this.label7.TabIndex = 5;
			this.label7.Text = "x:";
			// 
			// cmdChangeCursorPos
			// 
			this.cmdChangeCursorPos.Location = new System.Drawing.Point(28, 84);
			this.cmdChangeCursorPos.Name = "cmdChangeCursorPos";
			this.cmdChangeCursorPos.Size = new System.Drawing.Size(160, 20);
			this.cmdChangeCursorPos.TabIndex = 4;
			this.cmdChangeCursorPos.Text = "マウスカーソル位置変更";
			this.cmdChangeCursorPos.Click += new System.EventHandler(this.cmdChangeCursorPos_Click);
			// 
			// cmdAddPicture
			// 
			this.cmdAddPicture.Location = new System.Drawing.Point(28, 64);
			this.cmdAddPicture.Name = "cmdAddPicture";
			this.cmdAddPicture.Size = new System.Drawing.Size(160, 20);
			this.cmdAddPicture.TabIndex = 3;
			this.cmdAddPicture.Text = "固定画像の追加";
			this.cmdAddPicture.Click += new System.EventHandler(this.cmdAddPicture_Click);
			// 
			// cmdAddMarkPointer
			// 
			this.cmdAddMarkPointer.Location = new System.Drawing.Point(28, 44);
			this.cmdAddMarkPointer.Name = "cmdAddMarkPointer";
			this.cmdAddMarkPointer.Size = new System.Drawing.Size(160, 20);
			this.cmdAddMarkPointer.TabIndex = 2;
			this.cmdAddMarkPointer.Text = "アイコンポインタの追加";
			this.cmdAddMarkPointer.Click += new System.EventHandler(this.cmdAddMarkPointer_Click);
			// 
			// txtYPos
			// 
			this.txtYPos.Location = new System.Drawing.Point(136, 16);
			this.txtYPos.Name = "txtYPos";
			this.txtYPos.Size = new System.Drawing.Size(56, 19);
			this.txtYPos.TabIndex = 1;
			this.txtYPos.Text = "";
			// 
			// txtXPos
			// 
			this.txtXPos.Location = new System.Drawing.Point(44, 16);
			this.txtXPos.Name = "txtXPos";
			this.txtXPos.Size = new System.Drawing.Size(56, 19);
			this.txtXPos.TabIndex = 0;
			this.txtXPos.Text = "";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.cmbExpandRatio);
			this.groupBox9.Location = new System.Drawing.Point(448, 268);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(96, 52);
			this.groupBox9.TabIndex = 8;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "拡大率";
			// 
			// cmbExpandRatio
			// 
			this.cmbExpandRatio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbExpandRatio.Items.AddRange(new object[] {
																"50%",
																"75%",
																"100%",
																"125%",
																"150%",
																"175%",
																"200%"});
			this.cmbExpandRatio.Location = new System.Drawing.Point(4, 20);
			this.cmbExpandRatio.Name = "cmbExpandRatio";
			this.cmbExpandRatio.Size = new System.Drawing.Size(84, 20);
			this.cmbExpandRatio.TabIndex = 0;
			this.cmbExpandRatio.SelectedIndexChanged += new System.EventHandler(this.cmbExpandRatio_SelectedIndexChanged);
			// 
			// Summary
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(776, 698);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.axKnComBoard2);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "Summary";
			this.Text = "Summary";
			this.Load += new System.EventHandler(this.Summary_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axKnComBoard2)).EndInit();
			this.groupBox8.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Main carries STAThread, which ActiveX hosting and the common dialogs used by this
			// form require.
			Application.Run(new Summary());
		}


		private void Summary_Load(object sender, System.EventArgs e)
		{
			// Setting SelectedIndex raises SelectedIndexChanged, so each assignment pushes its
			// default to the board: page 1, no hatch, solid line, clip mode, no tips, and index 2
			// for 2*25+50 = 100% zoom.
			cmbPage.SelectedIndex = 0;
			cmbHatchStyle.SelectedIndex = 0;
			cmbLineStyle.SelectedIndex = 1;
			cmbPictureMode.SelectedIndex = 0;
			cmbStartTip.SelectedIndex = 0;
			cmbEndTip.SelectedIndex = 0;
			cmbExpandRatio.SelectedIndex = 2;

			// optToolSelect is checked in InitializeComponent before its handler is attached, so
			// no event fires at startup and the tool is set here directly.
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolSelect;
		}

		private void cmbPage_Click(object sender, System.EventArgs e)
		{
			// The combo index is 0-based and page numbers are 1-based; index 1 asks GetPageID for
			// page 2. The Click handler and the SelectedIndexChanged handler do the same thing, so
			// clicking the current entry selects the same page again.
			axKnComBoard2.SelectPage = axKnComBoard2.GetPageID(cmbPage.SelectedIndex + 1);
		}

		private void cmbPage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.SelectPage = axKnComBoard2.GetPageID(cmbPage.SelectedIndex + 1);
		}

		private void cmbHatchStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Case numbers follow the order of the designer's Items list, so reordering the items
			// means reordering the cases; index -1 matches no case and leaves the board unchanged.
			switch(cmbHatchStyle.SelectedIndex)
			{
				case 0:
					axKnComBoard2.PieceHatchStyle = KnComBoardLIB.ComBoardHatchStyle.cbHatchNull;
					break;
				case 1:
					axKnComBoard2.PieceHatchStyle = KnComBoardLIB.ComBoardHatchStyle.cbHatchBdiagOnal;
					break;
				case 2:
					axKnComBoard2.PieceHatchStyle = KnComBoardLIB.ComBoardHatchStyle.cbHatchCross;
					break;
				case 3:
					axKnComBoard2.PieceHatchStyle = KnComBoardLIB.ComBoardHatchStyle.cbHatchDiagCross;
					break;
				case 4:
					axKnComBoard2.PieceHatchStyle = KnComBoardLIB.ComBoardHatchStyle.cbHatchFdiagOnal;
					break;
				case 5:
					axKnComBoard2.PieceHatchStyle = KnComBoardLIB.ComBoardHatchStyle.cbHatchHorizontal;
					break;
				case 6:
					axKnComBoard2.PieceHatchStyle = KnComBoardLIB.ComBoardHatchStyle.cbHatchVertical;
					break;
			}
		}

		private void cmbLineStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 is the empty-line style and index 1, the startup default, is solid.
			switch(cmbLineStyle.SelectedIndex)
			{
				case 0:
					axKnComBoard2.PieceLineStyle = KnComBoardLIB.ComBoardLineStyle.cbLineNull;
					break;
				case 1:
					axKnComBoard2.PieceLineStyle = KnComBoardLIB.ComBoardLineStyle.cbLineSolid;
					break;
				case 2:
					axKnComBoard2.PieceLineStyle = KnComBoardLIB.ComBoardLineStyle.cbLineDash;
					break;
				case 3:
					axKnComBoard2.PieceLineStyle = KnComBoardLIB.ComBoardLineStyle.cbLineDot;
					break;
				case 4:
					axKnComBoard2.PieceLineStyle = KnComBoardLIB.ComBoardLineStyle.cbLineDashdot;
					break;
				case 5:
					axKnComBoard2.PieceLineStyle = KnComBoardLIB.ComBoardLineStyle.cbLineDashdotdot;
					break;
			}		
		}

		private void cmbStartTip_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The same four-entry list feeds both tip combos; the fourth entry maps to
			// cbLineTipDelta.
			switch(cmbStartTip.SelectedIndex)
			{
				case 0:
					axKnComBoard2.PieceLineStartTip = KnComBoardLIB.ComBoardLineTip.cbLineTipNull;
					break;
				case 1:
					axKnComBoard2.PieceLineStartTip = KnComBoardLIB.ComBoardLineTip.cbLineTipPoint;
					break;
				case 2:
					axKnComBoard2.PieceLineStartTip = KnComBoardLIB.ComBoardLineTip.cbLineTipArrow;
					break;
				case 3:
					axKnComBoard2.PieceLineStartTip = KnComBoardLIB.ComBoardLineTip.cbLineTipDelta;
					break;
			}		
		}

		private void cmbEndTip_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(cmbEndTip.SelectedIndex)
			{
				case 0:
					axKnComBoard2.PieceLineEndTip = KnComBoardLIB.ComBoardLineTip.cbLineTipNull;
					break;
				case 1:
					axKnComBoard2.PieceLineEndTip = KnComBoardLIB.ComBoardLineTip.cbLineTipPoint;
					break;
				case 2:
					axKnComBoard2.PieceLineEndTip = KnComBoardLIB.ComBoardLineTip.cbLineTipArrow;
					break;
				case 3:
					axKnComBoard2.PieceLineEndTip = KnComBoardLIB.ComBoardLineTip.cbLineTipDelta;
					break;
			}			
		}

		private void cmbPictureMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The mode is written to whichever page is selected on the board at that moment;
			// switching pages afterwards does not write the combo's value to the new page.
			switch(cmbPictureMode.SelectedIndex)
			{
				case 0:
					axKnComBoard2.get_Pages(axKnComBoard2.SelectPage).BackPictureMode =  KnComBoardLIB.BackPictureMode.cbBackPictureClip;
					break;
				case 1:
					axKnComBoard2.get_Pages(axKnComBoard2.SelectPage).BackPictureMode = KnComBoardLIB.BackPictureMode.cbBackPictureZoom;
					break;
				case 2:
					axKnComBoard2.get_Pages(axKnComBoard2.SelectPage).BackPictureMode = KnComBoardLIB.BackPictureMode.cbBackPictureStretch;
					break;
			}			
		}

		/// <summary>
		/// Every tool handler ignores the Checked value and runs for both the button being checked
		/// and the one being unchecked, so the tool left on the board is the one set by the last
		/// event to fire.
		/// </summary>
		private void optToolSelect_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolSelect;
		}

		private void optToolStroke_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolStroke;
		}

		private void optToolLine_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolLine;
		}

		private void optToolRect_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolRect;
		}

		private void optToolSquare_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolSquare;
		}

		private void optToolEllipse_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolEllipse;
		}

		private void optToolCircle_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolCircle;
		}

		private void optToolText_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolEditBox;
		}

		private void optToolPicture_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolPicture;
		}

		/// <summary>
		/// The checkbox starts unchecked and is not written at load, so the board keeps its own
		/// value until the box is first toggled.
		/// </summary>
		private void chkEnableTool_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.EnablePieceTool = chkEnableTool.Checked;
		}

		private void optLineThin_CheckedChanged(object sender, System.EventArgs e)
		{
			// Widths are 1, 5 and 10 for thin, normal and thick.
			axKnComBoard2.PieceLineWidth = 1;
		}

		private void optLineNormal_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceLineWidth = 5;
		}

		private void optLinebig_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceLineWidth = 10;
		}

		private void cmdLineColor_Click(object sender, System.EventArgs e)
		{
			// The current colour is preloaded so that the dialog opens on it. Only OK writes back.
			colorDialog1.Color = axKnComBoard2.PieceLineColor;
			if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				axKnComBoard2.PieceLineColor = colorDialog1.Color;
			}
		}

		/// <summary>
		/// Same pattern as the line colour, and it reuses colorDialog1; Cancel leaves the body
		/// colour unchanged.
		/// </summary>
		private void cmdBodyColor_Click(object sender, System.EventArgs e)
		{
			colorDialog1.Color = axKnComBoard2.PieceBodyColor;
			if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				axKnComBoard2.PieceBodyColor = colorDialog1.Color;
			}
		}

		private void cmdHatchColor_Click(object sender, System.EventArgs e)
		{
			// Preloads the hatch colour so the shared dialog opens on it; only OK writes it back.
			colorDialog1.Color = axKnComBoard2.PieceHatchColor;
			if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				axKnComBoard2.PieceHatchColor = colorDialog1.Color;
			}
		}

		private void chkBodyTrans_CheckedChanged(object sender, System.EventArgs e)
		{
			// Maps the checkbox to the two transparency values: checked gives a transparent body,
			// unchecked an opaque one.
			if (chkBodyTrans.Checked)
				axKnComBoard2.PieceBodyTransparent = KnComBoardLIB.ComBoardPieceTransparent.cbBackTransparent;
			else
				axKnComBoard2.PieceBodyTransparent = KnComBoardLIB.ComBoardPieceTransparent.cbBackOpaque;
		}

		/// <summary>
		/// The checkbox is set to Checked in InitializeComponent before this handler is attached,
		/// so DrawEdge is only written on the first toggle.
		/// </summary>
		private void chkEnableEdge_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.DrawEdge = chkEnableEdge.Checked;
		}

		private void cmdUndo_Click(object sender, System.EventArgs e)
		{
			// Undo and Redo from these buttons call the same board methods as the board's own
			// UndoEvent and RedoEvent handlers.
			axKnComBoard2.Undo();
		}

		private void cmdRedo_Click(object sender, System.EventArgs e)
		{
			axKnComBoard2.Redo();
		}

		private void cmdClear_Click(object sender, System.EventArgs e)
		{
			// Clears the board first, then trims the page combo back to its first entry.
			axKnComBoard2.ClearBoard();

			// ぺーじのページの破棄
			try
			{
				// The loop runs from the end so that RemoveAt never shifts an index still to be
				// visited; with 3 items it removes index 2, then index 1.
				for(int i=cmbPage.Items.Count - 1; i >= 1 ;i--)
				{
					cmbPage.Items.RemoveAt(i);
				}
				// Selecting index 0 raises SelectedIndexChanged, which selects page 1 on the
				// board; the empty catch swallows any exception from the trimming or from that
				// selection.
				cmbPage.SelectedIndex = 0;
			}
			catch(System.Exception ex)
			{
			}
		}

		private void cmdPieceStyle_Click(object sender, System.EventArgs e)
		{
			// The dialog form is created before the selection check and disposed on both paths;
			// GetSelectPiece returning -1 means no piece is selected, and then no dialog is shown.
			PiecePropertyForm ppForm = new PiecePropertyForm();
			if(axKnComBoard2.GetSelectPiece() != -1)
			{
				ppForm.target_pce = axKnComBoard2.get_Pieces( axKnComBoard2.GetSelectPiece());
				ppForm.ShowDialog(this);
			}
			ppForm.Dispose();
		}

		private void cmdOrderBefore_Click(object sender, System.EventArgs e)
		{
			// The four order buttons share this guard and act only on the piece the board reports
			// as selected.
			if(axKnComBoard2.GetSelectPiece() != -1)
			{
				axKnComBoard2.ChangeOrderPiece( axKnComBoard2.GetSelectPiece(), KnComBoardLIB.ComBoardOrder.cbOrderBefore);
			}
		}

		private void cmdOrderBehind_Click(object sender, System.EventArgs e)
		{
			if(axKnComBoard2.GetSelectPiece() != -1)
			{
				axKnComBoard2.ChangeOrderPiece( axKnComBoard2.GetSelectPiece(), KnComBoardLIB.ComBoardOrder.cbOrderBehind);
			}
		}

		private void cmdOrderTop_Click(object sender, System.EventArgs e)
		{
			if(axKnComBoard2.GetSelectPiece() != -1)
			{
				axKnComBoard2.ChangeOrderPiece( axKnComBoard2.GetSelectPiece(), KnComBoardLIB.ComBoardOrder.cbOrderTop);
			}
		}

		private void cmdOrderButtom_Click(object sender, System.EventArgs e)
		{
			if(axKnComBoard2.GetSelectPiece() != -1)
			{
				axKnComBoard2.ChangeOrderPiece( axKnComBoard2.GetSelectPiece(), KnComBoardLIB.ComBoardOrder.cbOrderBottom);
			}
		}

		private void chkDrawPage_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.DrawPageNo = chkDrawPage.Checked;
		}

		private void cmdAddPage_Click(object sender, System.EventArgs e)
		{
			// The last page's number equals PageCount, so this returns the last page's ID; the new
			// page takes that ID plus one, so a last ID of 4 gives a new page with ID 5.
			int id =  axKnComBoard2.GetPageID(axKnComBoard2.PageCount);
			axKnComBoard2.AddPage(id + 1);
			axKnComBoard2.SelectPage = id + 1;
			// The new entry is an int equal to the new count, while the designer's first entry is
			// the string "1".
			cmbPage.Items.Add(cmbPage.Items.Count + 1);
			// The combo position comes from the board's page number for the new ID, minus one for
			// the 0-based index.
			cmbPage.SelectedIndex = axKnComBoard2.GetPageNo(id + 1) - 1;
		}

		private void cmdDeletePage_Click(object sender, System.EventArgs e)
		{
			// Parses the combo text as a page number; Int32.Parse throws if the text is empty or
			// not numeric.
			int id =  axKnComBoard2.GetPageID(Int32.Parse(cmbPage.Text));
			axKnComBoard2.DeletePage(id);
			// Remove matches by value, so this drops the int entry equal to the count, which is
			// the last one added, whatever page was deleted; the string "1" never equals an int,
			// so the first entry is never removed here.
			cmbPage.Items.Remove(cmbPage.Items.Count);
			cmbPage.SelectedIndex = cmbPage.Items.Count - 1;
		}

		private void cmbClearPage_Click(object sender, System.EventArgs e)
		{
			// Clears only the page currently selected on the board.
			axKnComBoard2.get_Pages(axKnComBoard2.SelectPage).Clear();
		}

		private void cmdBackPicture_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.DefaultExt = ".bmp";
			openFileDialog1.Filter = "ピクチャファイル (*.bmp;*.emf;*.wmf;*.jpg)|*.bmp;*.emf;*.wmf;*.jpg";

			// The background picture changes only on OK with a non-empty file name, and it is set
			// on the selected page.
			if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK && "" != openFileDialog1.FileName)
			{
				axKnComBoard2.get_Pages(axKnComBoard2.SelectPage).BackPicture = openFileDialog1.FileName;
			}
		}

		private void cmdSavePage_Click(object sender, System.EventArgs e)
		{
			// Saving and loading round-trip through txtPageData: save writes the selected page's
			// pieces as text, and load reads whatever text is in the box into the selected page.
			txtPageData.Text = axKnComBoard2.get_Pages(axKnComBoard2.SelectPage).SavePieces();
		}

		private void cmdLoadPage_Click(object sender, System.EventArgs e)
		{
			axKnComBoard2.get_Pages(axKnComBoard2.SelectPage).LoadPieces(txtPageData.Text);		
		}

		private void axKnComBoard2_ChangeTextEvent(object sender, AxKnComBoardLIB._IKnComBoardEvents_ChangeTextEvent e)
		{
			// Applies the text change the event reports by passing its piece ID and text back to
			// the board.
			axKnComBoard2.ChangeText(e.nID, e.pszText);
		}

		private void axKnComBoard2_MovePieceEvent(object sender, AxKnComBoardLIB._IKnComBoardEvents_MovePieceEvent e)
		{
			// The piece is selected before it is moved, so a move through this event also leaves
			// that piece selected.
			axKnComBoard2.SelectPiece(e.nID);
			axKnComBoard2.MovePiece(e.nID, e.cxOffset, e.cyOffset);
		}

		private void axKnComBoard2_CollectPiecesEvent(object sender, AxKnComBoardLIB._IKnComBoardEvents_CollectPiecesEvent e)
		{
			// CollectPieces returns an ID, and that ID becomes the selection.
			int retID = axKnComBoard2.CollectPieces(e.pszPieces);
			axKnComBoard2.SelectPiece(retID);
		}

		private void axKnComBoard2_DeletePieceEvent(object sender, AxKnComBoardLIB._IKnComBoardEvents_DeletePieceEvent e)
		{
			// Deletes the piece the event names.
			axKnComBoard2.DeletePiece(e.nID);
		}

		private void axKnComBoard2_DrawPieceEvent(object sender, AxKnComBoardLIB._IKnComBoardEvents_DrawPieceEvent e)
		{
			// Hands the event's piece text straight back to DrawPiece.
			axKnComBoard2.DrawPiece(e.pszPiece);
		}

		private void axKnComBoard2_RedoEvent(object sender, System.EventArgs e)
		{
			axKnComBoard2.Redo();
		}

		private void axKnComBoard2_SelectPieceEvent(object sender, AxKnComBoardLIB._IKnComBoardEvents_SelectPieceEvent e)
		{
			axKnComBoard2.SelectPiece(e.nID);
		}

		private void axKnComBoard2_TransformPieceEvent(object sender, AxKnComBoardLIB._IKnComBoardEvents_TransformPieceEvent e)
		{
			// Passes the event's offset and size to TransformPiece unchanged.
			axKnComBoard2.TransformPiece(e.nID, e.cxOffset, e.cyOffset, e.cxSize, e.cySize);
		}

		private void axKnComBoard2_UndoEvent(object sender, System.EventArgs e)
		{
			axKnComBoard2.Undo();
		}

		private void optToolScroll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Scroll, expand, shrink and indicate-pointer tools follow the same check/uncheck rule
			// as the other tool handlers.
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolScroll;
		}

		private void optToolExpand_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolExpand;
		}

		private void optToolShrink_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolShrink;
		}

		private void optToolIndicate_CheckedChanged(object sender, System.EventArgs e)
		{
			axKnComBoard2.PieceToolType = KnComBoardLIB.ComBoardToolType.cbToolIndicatePointer;
		}

		private void cmbExpandRatio_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index to percent is index*25+50: index 0 gives 50, index 4 gives 150, index 6 gives
			// 200, cast to Int16 for the property.
			axKnComBoard2.ExpandRatio = (System.Int16)(cmbExpandRatio.SelectedIndex * 25 + 50);
		}

		private void cmdClearExtra_Click(object sender, System.EventArgs e)
		{
			// Boardに描かれているものすべて削除
			axKnComBoard2.ClearBoardExtra();
		}

		private void cmdAddMarkPointer_Click(object sender, System.EventArgs e)
		{

			// Both values start at 0 and the catch resets both to 0, so an empty, non-numeric or
			// out-of-range entry (Int16 covers -32768 to 32767) in either box places the pointer
			// at 0,0 even if x parsed.
			System.Int16 val_x = 0;
			System.Int16 val_y = 0;

			try
			{
				val_x = Convert.ToInt16(txtXPos.Text);
				val_y = Convert.ToInt16(txtYPos.Text);
			}
			catch(System.Exception ex)
			{
				val_x = 0;
				val_y = 0;
			}

			// Adds the pointer at the parsed position with an empty first argument and false as
			// the last flag.
			axKnComBoard2.AddMarkPointer("", val_x, val_y, false);
		}

		private void cmdAddPicture_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.DefaultExt = ".bmp";
			openFileDialog1.Filter = "ピクチャファイル (*.bmp;*.emf;*.png)|*.bmp;*.emf;*.png";

			// Coordinates are read only after a file is chosen with OK; Cancel adds nothing.
			if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK && "" != openFileDialog1.FileName)
			{
				System.Int16 val_x = 0;
				System.Int16 val_y = 0;

				try
				{
					val_x = Convert.ToInt16(txtXPos.Text);
					val_y = Convert.ToInt16(txtYPos.Text);
				}
				catch(System.Exception ex)
				{
					val_x = 0;
					val_y = 0;
				}

				// The picture goes to the typed position, or 0,0 on parse failure, with true as
				// the last flag.
				axKnComBoard2.AddPicture(openFileDialog1.FileName, val_x, val_y, true);
			}

		}

		private void axKnComBoard2_ScrollEvent(object sender, AxKnComBoardLIB._IKnComBoardEvents_ScrollEvent e)
		{
			// Writing the scroll position into the boxes means the next pointer, picture or cursor
			// action uses it unless the user edits it.
			txtXPos.Text = e.left.ToString();
			txtYPos.Text = e.top.ToString();
		}

		private void axKnComBoard2_ExpandRatioEvent(object sender, AxKnComBoardLIB._IKnComBoardEvents_ExpandRatioEvent e)
		{
			// Inverse of the ratio formula: 125 gives (125-50)/25 = 3. A ratio outside 50 to 200
			// gives an index the combo rejects, and setting the index raises SelectedIndexChanged,
			// which writes the ratio back to the board.
			cmbExpandRatio.SelectedIndex = ((e.ratio - 50) / 25);
		}

		private void axKnComBoard2_DragIndicatePointerEvent(object sender, AxKnComBoardLIB._IKnComBoardEvents_DragIndicatePointerEvent e)
		{
			// The indicate-pointer drag only reports its position into the boxes; the board is not
			// called back.
			txtXPos.Text = e.x.ToString();
			txtYPos.Text = e.y.ToString();		
		}

		private void axKnComBoard2_DragMarkPointerEvent(object sender, AxKnComBoardLIB._IKnComBoardEvents_DragMarkPointerEvent e)
		{
			// Shows the drag offsets in the boxes, then moves the piece by them; unlike
			// MovePieceEvent, the piece is not selected first.
			txtXPos.Text = e.cxOffset.ToString();
			txtYPos.Text = e.cyOffset.ToString();

			axKnComBoard2.MovePiece(e.nID, e.cxOffset, e.cyOffset);
		}

		private void cmdChangeCursorPos_Click(object sender, System.EventArgs e)
		{
			// Parses the position the same way as the pointer and picture buttons, falling back to
			// 0,0 for both.
			System.Int16 val_x = 0;
			System.Int16 val_y = 0;
		
			try
			{
				val_x = Convert.ToInt16(txtXPos.Text);
				val_y = Convert.ToInt16(txtYPos.Text);
			}
			catch(System.Exception ex)
			{
				val_x = 0;
				val_y = 0;
			}

			// X is written before Y, so the board sees two separate property changes.
			axKnComBoard2.CursorPosX = val_x;			
			axKnComBoard2.CursorPosY = val_y;			
		}

	}
}
