/*
 * A WinForms dialog that edits the drawing style of one Piece, passed in through target_pce before
 * the form is shown. Load copies the piece's line width, hatch style, line style, start and end
 * tips, body transparency and three colours into radio buttons, combo boxes, a check box and the
 * BackColor of three buttons. While the dialog is open, the controls alone hold the edited values;
 * the colour buttons keep a picked colour only in their own BackColor. cmdUpdate_Click writes
 * every control back onto the piece. OK applies and then closes, while Cancel only closes, so
 * anything already applied stays on the piece. Each combo's index order must match its item list
 * in InitializeComponent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KnComBoardLIB;

namespace CommunicationBoad
{
	public class PiecePropertyForm : Form
	{
		#region コンポーネント
		/// <summary>
		/// One dialog is shared by all three colour buttons. Each click reseeds its Color from the
		/// piece, so no earlier pick carries over.
		/// </summary>
		private ColorDialog colorDialog1;
		private GroupBox groupBox1;
		#endregion

		#region フォーム
		/// <summary>
		/// Must be set before the form loads, because Load and every apply step dereference it
		/// without a null check. Edits are written straight into this object, so the caller sees
		/// them as soon as Apply or OK runs.
		/// </summary>
		public  Piece	target_pce;
		#endregion
		private ComboBox cmbEndTip;
		private Label label4;
		private ComboBox cmbStartTip;
		private Label label3;
		private CheckBox chkBodyTrans;
		private GroupBox groupBox4;
		private Label label7;
		private Label label6;
		private Label label5;
		private Button cmdBodyColor;
		private Button cmdLineColor;
		private Button cmdHatchColor;
		private ComboBox cmbHatchStyle;
		private Label label1;
		private GroupBox groupBox2;
		private RadioButton optLineNormal;
		private RadioButton optLineBig;
		private RadioButton optLineThin;
		private Button cmdOK;
		private Button cmdCancel;
		private Button cmdUpdate;
		private Label label2;
		private ComboBox cmbLineStyle;
		/// <summary>
		/// コンポーネント デザイナ変数
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PiecePropertyForm()
		{
			// Windows フォーム デザイナ サポートに必要です
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbEndTip = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbStartTip = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkBodyTrans = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdBodyColor = new System.Windows.Forms.Button();
            this.cmdLineColor = new System.Windows.Forms.Button();
            this.cmdHatchColor = new System.Windows.Forms.Button();
            this.cmbLineStyle = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbHatchStyle = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.optLineThin = new System.Windows.Forms.RadioButton();
            this.optLineNormal = new System.Windows.Forms.RadioButton();
            this.optLineBig = new System.Windows.Forms.RadioButton();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdUpdate = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // groupBox1
            this.groupBox1.Controls.Add(this.cmbEndTip);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbStartTip);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.chkBodyTrans);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.cmbLineStyle);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbHatchStyle);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(232, 232);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ピーススタイル";
            // cmbEndTip
            this.cmbEndTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEndTip.ItemHeight = 12;
            this.cmbEndTip.Items.AddRange(new object[] {
            "なし",
            "ポイント",
            "矢印",
            "塗り矢印"});
            this.cmbEndTip.Location = new System.Drawing.Point(120, 180);
            this.cmbEndTip.Name = "cmbEndTip";
            this.cmbEndTip.Size = new System.Drawing.Size(96, 20);
            this.cmbEndTip.TabIndex = 14;
            this.cmbEndTip.SelectedIndexChanged += new System.EventHandler(this.cmbEndTip_SelectedIndexChanged);
            // label4
            this.label4.Location = new System.Drawing.Point(120, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 16);
            this.label4.TabIndex = 13;
            this.label4.Text = "終点Tip:";
            // cmbStartTip
            this.cmbStartTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartTip.ItemHeight = 12;
            this.cmbStartTip.Items.AddRange(new object[] {
            "なし",
            "ポイント",
            "矢印",
            "塗り矢印"});
            this.cmbStartTip.Location = new System.Drawing.Point(8, 180);
            this.cmbStartTip.Name = "cmbStartTip";
            this.cmbStartTip.Size = new System.Drawing.Size(96, 20);
            this.cmbStartTip.TabIndex = 12;
            this.cmbStartTip.SelectedIndexChanged += new System.EventHandler(this.cmbStartTip_SelectedIndexChanged);
            // label3
            this.label3.Location = new System.Drawing.Point(8, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "始点Tip:";
            // chkBodyTrans
            this.chkBodyTrans.Location = new System.Drawing.Point(8, 208);
            this.chkBodyTrans.Name = "chkBodyTrans";
            this.chkBodyTrans.Size = new System.Drawing.Size(88, 16);
            this.chkBodyTrans.TabIndex = 15;
            this.chkBodyTrans.Text = "ボディー透過";
            this.chkBodyTrans.CheckedChanged += new System.EventHandler(this.chkBodyTrans_CheckedChanged);
            // groupBox4
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.cmdBodyColor);
            this.groupBox4.Controls.Add(this.cmdLineColor);
            this.groupBox4.Controls.Add(this.cmdHatchColor);
            this.groupBox4.Location = new System.Drawing.Point(8, 96);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(216, 64);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "カラー";
            // label5
            this.label5.Location = new System.Drawing.Point(8, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.TabIndex = 3;
            this.label5.Text = "ライン";
            // label7
            this.label7.Location = new System.Drawing.Point(152, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 5;
            this.label7.Text = "ハッチ";
            // label6
            this.label6.Location = new System.Drawing.Point(80, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 16);
            this.label6.TabIndex = 4;
            this.label6.Text = "ボディ";
            // cmdBodyColor
            this.cmdBodyColor.Location = new System.Drawing.Point(80, 32);
            this.cmdBodyColor.Name = "cmdBodyColor";
            this.cmdBodyColor.Size = new System.Drawing.Size(40, 24);
            this.cmdBodyColor.TabIndex = 1;
            this.cmdBodyColor.Click += new System.EventHandler(this.cmdBodyColor_Click);
            // cmdLineColor
            this.cmdLineColor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
            this.cmdLineColor.Location = new System.Drawing.Point(8, 32);
            this.cmdLineColor.Name = "cmdLineColor";
            this.cmdLineColor.Size = new System.Drawing.Size(40, 24);
            this.cmdLineColor.TabIndex = 0;
            this.cmdLineColor.Click += new System.EventHandler(this.cmdLineColor_Click);
            // cmdHatchColor
            this.cmdHatchColor.Location = new System.Drawing.Point(152, 32);
            this.cmdHatchColor.Name = "cmdHatchColor";
            this.cmdHatchColor.Size = new System.Drawing.Size(40, 24);
            this.cmdHatchColor.TabIndex = 2;
            this.cmdHatchColor.Click += new System.EventHandler(this.cmdHatchColor_Click);
            // cmbLineStyle
            this.cmbLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineStyle.ItemHeight = 12;
            this.cmbLineStyle.Items.AddRange(new object[] {
            "空線",
            "実線",
            "破線",
            "点線",
            "一点破線",
            "二点破線"});
            this.cmbLineStyle.Location = new System.Drawing.Point(104, 72);
            this.cmbLineStyle.Name = "cmbLineStyle";
            this.cmbLineStyle.Size = new System.Drawing.Size(112, 20);
            this.cmbLineStyle.TabIndex = 9;
            this.cmbLineStyle.SelectedIndexChanged += new System.EventHandler(this.cmbLineStyle_SelectedIndexChanged);
            // label2
            this.label2.Location = new System.Drawing.Point(104, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "ラインスタイル:";
            // cmbHatchStyle
            this.cmbHatchStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHatchStyle.ItemHeight = 12;
            this.cmbHatchStyle.Items.AddRange(new object[] {
            "NONE",
            "BDIAGONA",
            "CROSS",
            "DIAGCROSS",
            "FDIAGONA",
            "HORIZONTAL",
            "VERTICAL"});
            this.cmbHatchStyle.Location = new System.Drawing.Point(104, 32);
            this.cmbHatchStyle.Name = "cmbHatchStyle";
            this.cmbHatchStyle.Size = new System.Drawing.Size(112, 20);
            this.cmbHatchStyle.TabIndex = 7;
            this.cmbHatchStyle.SelectedIndexChanged += new System.EventHandler(this.cmbHatchStyle_SelectedIndexChanged);
            // label1
            this.label1.Location = new System.Drawing.Point(104, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "ハッチスタイル:";
            // groupBox2
            this.groupBox2.Controls.Add(this.optLineThin);
            this.groupBox2.Controls.Add(this.optLineNormal);
            this.groupBox2.Controls.Add(this.optLineBig);
            this.groupBox2.Location = new System.Drawing.Point(8, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(84, 76);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ライン幅";
            // optLineThin
            this.optLineThin.Checked = true;
            this.optLineThin.Location = new System.Drawing.Point(8, 16);
            this.optLineThin.Name = "optLineThin";
            this.optLineThin.Size = new System.Drawing.Size(48, 16);
            this.optLineThin.TabIndex = 1;
            this.optLineThin.TabStop = true;
            this.optLineThin.Text = "細い";
            this.optLineThin.CheckedChanged += new System.EventHandler(this.optLineThin_CheckedChanged);
            // optLineNormal
            this.optLineNormal.Location = new System.Drawing.Point(8, 36);
            this.optLineNormal.Name = "optLineNormal";
            this.optLineNormal.Size = new System.Drawing.Size(48, 16);
            this.optLineNormal.TabIndex = 2;
            this.optLineNormal.Text = "普通";
            this.optLineNormal.CheckedChanged += new System.EventHandler(this.optLineNormal_CheckedChanged);
            // optLineBig
            this.optLineBig.Location = new System.Drawing.Point(8, 56);
            this.optLineBig.Name = "optLineBig";
            this.optLineBig.Size = new System.Drawing.Size(48, 16);
            this.optLineBig.TabIndex = 1;
            this.optLineBig.Text = "太い";
            this.optLineBig.CheckedChanged += new System.EventHandler(this.optLineBig_CheckedChanged);
            // cmdOK
            this.cmdOK.Location = new System.Drawing.Point(16, 248);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(68, 24);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // cmdCancel
            this.cmdCancel.Location = new System.Drawing.Point(92, 248);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(68, 24);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "キャンセル";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // cmdUpdate
            this.cmdUpdate.Location = new System.Drawing.Point(168, 248);
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new System.Drawing.Size(68, 24);
            this.cmdUpdate.TabIndex = 3;
            this.cmdUpdate.Text = "適用";
            this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
            // PiecePropertyForm
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(252, 278);
            this.Controls.Add(this.cmdUpdate);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.groupBox1);
            this.Name = "PiecePropertyForm";
            this.Text = "ピースプロパティ";
            this.Load += new System.EventHandler(this.PiecePropertyForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Loading only recognises line widths 1, 5 and 10. Any other width leaves the designer
		/// default, with Thin checked, so a width of 3 loads as Thin and is saved as 1 by the next
		/// Apply.
		/// </summary>
		private void PiecePropertyForm_Load(object sender, System.EventArgs e)
		{
			//ライン幅
			switch ( target_pce.LineWidth)
			{
				case 1:
					this.optLineThin.Checked=true;
					break;
				case 5:
					this.optLineNormal.Checked=true;
					break;
				case 10:
					this.optLineBig.Checked=true;
					break;
			}
			//ハッチスタイル
			if ( target_pce.HatchStyle == Convert.ToInt16(ComBoardHatchStyle.cbHatchNull))
			{
				// Each branch compares the stored value with the enum converted by
				// Convert.ToInt16. The index follows the item order NONE, BDIAGONA, CROSS,
				// DIAGCROSS, FDIAGONA, HORIZONTAL, VERTICAL, and an unmatched value selects index
				// 0.
				this.cmbHatchStyle.SelectedIndex = 0;
			}
			else if ( target_pce.HatchStyle == Convert.ToInt16(ComBoardHatchStyle.cbHatchBdiagOnal))
			{
				this.cmbHatchStyle.SelectedIndex = 1;

			}
			else if ( target_pce.HatchStyle == Convert.ToInt16(ComBoardHatchStyle.cbHatchCross))
			{
				this.cmbHatchStyle.SelectedIndex = 2;
			}
			else if ( target_pce.HatchStyle == Convert.ToInt16(ComBoardHatchStyle.cbHatchDiagCross))
			{
				this.cmbHatchStyle.SelectedIndex = 3;
			}
			else if ( target_pce.HatchStyle == Convert.ToInt16(ComBoardHatchStyle.cbHatchFdiagOnal))
			{
				this.cmbHatchStyle.SelectedIndex = 4;
			}
			else if ( target_pce.HatchStyle == Convert.ToInt16(ComBoardHatchStyle.cbHatchHorizontal))
			{
				this.cmbHatchStyle.SelectedIndex = 5;
			}
			else if ( target_pce.HatchStyle == Convert.ToInt16(ComBoardHatchStyle.cbHatchVertical))
			{
				this.cmbHatchStyle.SelectedIndex = 6;
			}
			else
			{
				//デフォルト
				this.cmbHatchStyle.SelectedIndex = 0;
			}

			if ( target_pce.LineStyle == Convert.ToInt16(ComBoardLineStyle.cbLineNull))
			{
				// Indexes 0 to 5 follow the combo items from 空線 to 二点破線, and an unmatched style
				// selects index 0, the same default used for hatches.
				this.cmbLineStyle.SelectedIndex = 0;
			}
			else if ( target_pce.LineStyle == Convert.ToInt16(ComBoardLineStyle.cbLineSolid))
			{
				this.cmbLineStyle.SelectedIndex = 1;

			}
			else if ( target_pce.LineStyle == Convert.ToInt16(ComBoardLineStyle.cbLineDash))
			{
				this.cmbLineStyle.SelectedIndex = 2;
			}
			else if ( target_pce.LineStyle == Convert.ToInt16(ComBoardLineStyle.cbLineDot))
			{
				this.cmbLineStyle.SelectedIndex = 3;
			}
			else if ( target_pce.LineStyle == Convert.ToInt16(ComBoardLineStyle.cbLineDashdot))
			{
				this.cmbLineStyle.SelectedIndex = 4;
			}
			else if ( target_pce.LineStyle == Convert.ToInt16(ComBoardLineStyle.cbLineDashdotdot))
			{
				this.cmbLineStyle.SelectedIndex = 5;
			}
			else
			{
				//デフォルト
				this.cmbLineStyle.SelectedIndex = 0;
			}

			// Neither tip switch has a default. An unlisted tip leaves a fresh DropDownList at
			// SelectedIndex -1, and Apply then writes that back as cbLineTipNull.
			switch(target_pce.LineStartTip)
			{
				case  ComBoardLineTip.cbLineTipNull:
					this.cmbStartTip.SelectedIndex = 0;
					break;
				case	ComBoardLineTip.cbLineTipPoint:
					this.cmbStartTip.SelectedIndex = 1;
					break;
				case  	ComBoardLineTip.cbLineTipArrow:	
					this.cmbStartTip.SelectedIndex = 2;
					break;
				case  	ComBoardLineTip.cbLineTipDelta:
					this.cmbStartTip.SelectedIndex = 3;
					break;
			}

			switch(target_pce.LineEndTip)
			{
				case  ComBoardLineTip.cbLineTipNull:	
					this.cmbEndTip.SelectedIndex = 0;
					break;
				case	ComBoardLineTip.cbLineTipPoint:
					this.cmbEndTip.SelectedIndex = 1;
					break;
				case  	ComBoardLineTip.cbLineTipArrow:	
					this.cmbEndTip.SelectedIndex = 2;
					break;
				case  	ComBoardLineTip.cbLineTipDelta:
					this.cmbEndTip.SelectedIndex = 3;
					break;
			}

			if ( target_pce.BodyTransparent == true)
			{
				this.chkBodyTrans.Checked=true;
			}
			else
			{
				this.chkBodyTrans.Checked = false;
			}

			// The stored numbers are read as Win32 COLORREF values by way of ToString and
			// int.Parse. FromWin32 yields an opaque colour, and a stored value above int.MaxValue
			// makes int.Parse throw OverflowException.
			this.cmdLineColor.BackColor = System.Drawing.ColorTranslator.FromWin32( int.Parse( target_pce.LineColor.ToString() ) );
			this.cmdBodyColor.BackColor = System.Drawing.ColorTranslator.FromWin32( int.Parse( target_pce.BodyColor.ToString() ) );
			this.cmdHatchColor.BackColor = System.Drawing.ColorTranslator.FromWin32( int.Parse( target_pce.HatchColor.ToString() ) );
		}

		private void cmdLineColor_Click(object sender, System.EventArgs e)
		{
			// The dialog starts from the colour stored on the piece, not the button's current
			// colour. Reopening it after a pick that has not been applied therefore shows the
			// stored colour.
			colorDialog1.Color = System.Drawing.ColorTranslator.FromWin32( int.Parse( target_pce.LineColor.ToString() ) );
			// Only OK changes the button, so Cancel keeps a colour picked earlier.
			if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.cmdLineColor.BackColor = colorDialog1.Color;
			}
		}

		private void cmdBodyColor_Click(object sender, System.EventArgs e)
		{
			// Body colour follows the same pattern: seed from the piece, then keep the result on
			// the button only if the user presses OK.
			colorDialog1.Color = System.Drawing.ColorTranslator.FromWin32( int.Parse( target_pce.BodyColor.ToString() ) );
			if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.cmdBodyColor.BackColor = colorDialog1.Color;
			}
		}

		private void cmdHatchColor_Click(object sender, System.EventArgs e)
		{
			// Hatch colour is handled like the other two, and is written to the piece only by
			// Apply or OK.
			colorDialog1.Color = System.Drawing.ColorTranslator.FromWin32(int.Parse(target_pce.HatchColor.ToString()));
			if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.cmdHatchColor.BackColor = colorDialog1.Color;
			}
		}

		/// <summary>
		/// This and the other selection and check handlers below are empty. Changing a control has
		/// no effect until cmdUpdate_Click reads it.
		/// </summary>
		private void cmbHatchStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void cmbLineStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void cmbStartTip_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void cmbEndTip_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void chkBodyTrans_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		private void optLineNormal_CheckedChanged(object sender, System.EventArgs e)
		{	

		}

		private void optLineThin_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void optLineBig_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		private void label6_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Applying before Close ensures the piece is updated while the controls still hold the
		/// user's choices.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			cmdUpdate_Click(sender,e) ;
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel does not roll anything back, so values written by an earlier Apply remain on
			// the piece.
			this.Close();
		}

		/// <summary>
		/// Reads every control and writes it to target_pce, reversing the mapping in Load. Apply
		/// can run repeatedly, and each run overwrites all the style fields.
		/// </summary>
		private void cmdUpdate_Click(object sender, System.EventArgs e)
		{
			//ライン幅
			if  (this.optLineBig.Checked == true)
			{
				// Big is tested before Normal, and if neither is checked the width falls back to
				// 1, matching the three widths Load recognises.
				target_pce.LineWidth=10;
			}
			else if ( this.optLineNormal.Checked==true )
			{
				target_pce.LineWidth=5;
			}
			else	
			{
				target_pce.LineWidth=1;
			}

            //プロパティに設定
            //Solid  = 1,	実線
            //Dash,			破線  2
            //Dot,			点線  3
            //DashDot,		一点破線 4
            //OnetwoDash	二点破線 5

			switch (this.cmbHatchStyle.SelectedIndex)
			{
				// The index-to-enum mapping mirrors Load. The default case catches -1 (no
				// selection) and writes cbHatchNull.
				case 0: 
					target_pce.HatchStyle =Convert.ToInt16(ComBoardHatchStyle.cbHatchNull);
					break;
				case 1: 
					target_pce.HatchStyle =Convert.ToInt16(ComBoardHatchStyle.cbHatchBdiagOnal);
					break;
				case 2: 
					target_pce.HatchStyle =Convert.ToInt16(ComBoardHatchStyle.cbHatchCross);

					break;
				case 3: 
					target_pce.HatchStyle =Convert.ToInt16(ComBoardHatchStyle.cbHatchDiagCross);
					break;
				case 4: 
					target_pce.HatchStyle =Convert.ToInt16(ComBoardHatchStyle.cbHatchFdiagOnal);
					break;
				case 5: 
					target_pce.HatchStyle = Convert.ToInt16(ComBoardHatchStyle.cbHatchHorizontal);
					break;
				case 6: 
					target_pce.HatchStyle = Convert.ToInt16(ComBoardHatchStyle.cbHatchVertical);
					break;
				default: 
					//プロパティに設定
					target_pce.HatchStyle = Convert.ToInt16(ComBoardHatchStyle.cbHatchNull);
					break;
			}

            // Cases 0 to 5 follow the same item order as Load, and any other index, including -1,
            // stores cbLineNull.
            switch (this.cmbLineStyle.SelectedIndex)
			{
				case 0: 
					target_pce.LineStyle=Convert.ToInt16(ComBoardLineStyle.cbLineNull);
					break;
				case 1: 
					target_pce.LineStyle=Convert.ToInt16(ComBoardLineStyle.cbLineSolid);
					break;
				case 2: 
					target_pce.LineStyle=Convert.ToInt16(ComBoardLineStyle.cbLineDash);
					break;
				case 3: 
					target_pce.LineStyle=Convert.ToInt16(ComBoardLineStyle.cbLineDot);
					break;
				case 4: 
					target_pce.LineStyle =Convert.ToInt16(ComBoardLineStyle.cbLineDashdot);
					break;
				case 5: 
					target_pce.LineStyle =Convert.ToInt16(ComBoardLineStyle.cbLineDashdotdot  );
					break;
				default: 
					target_pce.LineStyle=Convert.ToInt16(ComBoardLineStyle.cbLineNull);
					break;
			}

			// Tip indexes 0 to 3 map to Null, Point, Arrow and Delta. Anything else stores
			// cbLineTipNull, which is how an unlisted tip seen at Load ends up saved.
			switch(this.cmbStartTip.SelectedIndex)
			{
				case 0:
					target_pce.LineStartTip= ComBoardLineTip.cbLineTipNull;
					break;
				case 1:
					target_pce.LineStartTip=ComBoardLineTip.cbLineTipPoint;
					break;
				case 2:
					target_pce.LineStartTip=ComBoardLineTip.cbLineTipArrow;
					break;
				case 3:
					target_pce.LineStartTip=ComBoardLineTip.cbLineTipDelta;
					break;
				default:
					target_pce.LineStartTip= ComBoardLineTip.cbLineTipNull ;
					break;
			}

			switch(this.cmbEndTip.SelectedIndex)
			{
				case 0:
					target_pce.LineEndTip= ComBoardLineTip.cbLineTipNull;
					break;
				case 1:
					target_pce.LineEndTip=ComBoardLineTip.cbLineTipPoint;
					break;
				case 2:
					target_pce.LineEndTip=ComBoardLineTip.cbLineTipArrow;
					break;
				case 3:
					target_pce.LineEndTip=ComBoardLineTip.cbLineTipDelta;
					break;
				default:
					target_pce.LineEndTip= ComBoardLineTip.cbLineTipNull ;
					break;
			}

			if ( this.chkBodyTrans.Checked == true )
			{
				target_pce.BodyTransparent =true ;
			}
			else
			{
				target_pce.BodyTransparent =false;
			}

			// ToWin32 drops alpha and packs the colour as 0x00BBGGRR, so the value is never
			// negative and Convert.ToUInt32 accepts it. For example, pure red (255,0,0) is stored
			// as 255.
			target_pce.LineColor= System.Convert.ToUInt32( ColorTranslator.ToWin32(this.cmdLineColor.BackColor));
			target_pce.BodyColor =System.Convert.ToUInt32( ColorTranslator.ToWin32(this.cmdBodyColor.BackColor));
			target_pce.HatchColor=System.Convert.ToUInt32( ColorTranslator.ToWin32(this.cmdHatchColor.BackColor));

		}
	}
}
