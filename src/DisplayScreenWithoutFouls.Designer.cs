using System;

namespace Multisport_Scoreboard_Pro
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class DisplayScreenWithoutFouls : ScoreboardScreenControlBase
	{

		//Control overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			picScoreboardLogo = new global::System.Windows.Forms.PictureBox();
			ctlHighlight = new MD.Common.Highlight();
			this.tlpTop = new global::System.Windows.Forms.TableLayoutPanel();
			this.cdTopDisplayContent = new MD.Common.ContentDisplay();
			this.picPictureTopRightPicture = new global::System.Windows.Forms.PictureBox();
			this.picPictureTopLeftPicture = new global::System.Windows.Forms.PictureBox();
			pnlRightIndicatorsPoss = new global::System.Windows.Forms.Panel();
			tsPossessionRight = new MD.Common.TriangleShape();
			picTeamLogoRight = new global::System.Windows.Forms.PictureBox();
			picTeamLogoLeft = new global::System.Windows.Forms.PictureBox();
			pnlLeftIndicatorsPoss = new global::System.Windows.Forms.Panel();
			tsPossessionLeft = new MD.Common.TriangleShape();
			lblTeamNameRight = new global::System.Windows.Forms.Label();
			lblTeamNameLeft = new global::System.Windows.Forms.Label();
			this.ledtMainClock = new MD.LED.LEDTime();
			this.lednLeftScore = new MD.LED.LEDNumber();
			lblPeriod = new global::System.Windows.Forms.Label();
			this.lednRightScore = new MD.LED.LEDNumber();
			this.lblCreatedBy = new global::System.Windows.Forms.Label();
			this.lednPeriod = new MD.LED.LEDNumber();
			((System.ComponentModel.ISupportInitialize) picScoreboardLogo).BeginInit();
			this.tlpTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.picPictureTopRightPicture).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.picPictureTopLeftPicture).BeginInit();
			pnlRightIndicatorsPoss.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) picTeamLogoRight).BeginInit();
			((System.ComponentModel.ISupportInitialize) picTeamLogoLeft).BeginInit();
			pnlLeftIndicatorsPoss.SuspendLayout();
			this.SuspendLayout();
			// 
			// shpMainClockBorder
			// 
			this.shpMainClockBorder.BorderColor = global::System.Drawing.Color.Black;
			this.shpMainClockBorder.BorderWidth = 6;
			this.shpMainClockBorder.FillColor = global::System.Drawing.Color.Transparent;
			this.shpMainClockBorder.Location = new global::System.Drawing.Point(291, 83);
			this.shpMainClockBorder.Name = "shpMainClockBorder";
			this.shpMainClockBorder.SelectionColor = global::System.Drawing.Color.Transparent;
			this.shpMainClockBorder.Size = new global::System.Drawing.Size(378, 154);
			// 
			// ShapeContainer1
			// 
			this.ShapeContainer1.Location = new global::System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new global::System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {this.shpMainClockBorder});
			this.ShapeContainer1.Size = new global::System.Drawing.Size(960, 540);
			this.ShapeContainer1.TabIndex = 0;
			this.ShapeContainer1.TabStop = false;
			// 
			// picScoreboardLogo
			// 
			this.picScoreboardLogo.Location = new global::System.Drawing.Point(372, 471);
			this.picScoreboardLogo.Name = "picScoreboardLogo";
			this.picScoreboardLogo.Size = new global::System.Drawing.Size(218, 64);
			this.picScoreboardLogo.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogo.TabIndex = 809;
			this.picScoreboardLogo.TabStop = false;
			// 
			// ctlHighlight
			// 
			this.ctlHighlight.BackColor = global::System.Drawing.Color.FromArgb(((int) ((byte) 255)), ((int) ((byte) 128)), ((int) ((byte) 0)));
			this.ctlHighlight.HideHighlight = false;
			this.ctlHighlight.Location = new global::System.Drawing.Point(547, 442);
			this.ctlHighlight.Name = "ctlHighlight";
			this.ctlHighlight.Size = new global::System.Drawing.Size(30, 22);
			this.ctlHighlight.TabIndex = 793;
			this.ctlHighlight.TabStop = false;
			this.ctlHighlight.Thickness = ((long) 3);
			this.ctlHighlight.ThicknessProportion = 1F;
			// 
			// tlpTop
			// 
			this.tlpTop.ColumnCount = 3;
			this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
			this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
			this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpTop.Controls.Add(this.cdTopDisplayContent, 1, 0);
			this.tlpTop.Controls.Add(this.picPictureTopRightPicture, 2, 0);
			this.tlpTop.Controls.Add(this.picPictureTopLeftPicture, 0, 0);
			this.tlpTop.Location = new global::System.Drawing.Point(7, 7);
			this.tlpTop.Name = "tlpTop";
			this.tlpTop.RowCount = 1;
			this.tlpTop.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpTop.Size = new global::System.Drawing.Size(946, 68);
			this.tlpTop.TabIndex = 794;
			// 
			// cdTopDisplayContent
			// 
			this.cdTopDisplayContent.AllowMessageWordWrap = false;
			this.cdTopDisplayContent.BackColor = global::System.Drawing.Color.Transparent;
			this.cdTopDisplayContent.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.cdTopDisplayContent.Location = new global::System.Drawing.Point(156, 0);
			this.cdTopDisplayContent.Margin = new global::System.Windows.Forms.Padding(0);
			this.cdTopDisplayContent.MessageFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.cdTopDisplayContent.Name = "cdTopDisplayContent";
			this.cdTopDisplayContent.Options = null;
			this.cdTopDisplayContent.Size = new global::System.Drawing.Size(634, 68);
			this.cdTopDisplayContent.TabIndex = 0;
			this.cdTopDisplayContent.TabStop = false;
			// 
			// picPictureTopRightPicture
			// 
			this.picPictureTopRightPicture.BackColor = global::System.Drawing.Color.Transparent;
			this.picPictureTopRightPicture.Location = new global::System.Drawing.Point(796, 0);
			this.picPictureTopRightPicture.Margin = new global::System.Windows.Forms.Padding(6, 0, 0, 0);
			this.picPictureTopRightPicture.Name = "picPictureTopRightPicture";
			this.picPictureTopRightPicture.Size = new global::System.Drawing.Size(150, 68);
			this.picPictureTopRightPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picPictureTopRightPicture.TabIndex = 760;
			this.picPictureTopRightPicture.TabStop = false;
			// 
			// picPictureTopLeftPicture
			// 
			this.picPictureTopLeftPicture.BackColor = global::System.Drawing.Color.Transparent;
			this.picPictureTopLeftPicture.Location = new global::System.Drawing.Point(0, 0);
			this.picPictureTopLeftPicture.Margin = new global::System.Windows.Forms.Padding(0, 0, 6, 0);
			this.picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
			this.picPictureTopLeftPicture.Size = new global::System.Drawing.Size(150, 68);
			this.picPictureTopLeftPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picPictureTopLeftPicture.TabIndex = 759;
			this.picPictureTopLeftPicture.TabStop = false;
			// 
			// pnlRightIndicatorsPoss
			// 
			pnlRightIndicatorsPoss.BackColor = global::System.Drawing.Color.Black;
			pnlRightIndicatorsPoss.Controls.Add(tsPossessionRight);
			pnlRightIndicatorsPoss.Location = new global::System.Drawing.Point(539, 376);
			pnlRightIndicatorsPoss.Name = "pnlRightIndicatorsPoss";
			pnlRightIndicatorsPoss.Size = new global::System.Drawing.Size(49, 54);
			pnlRightIndicatorsPoss.TabIndex = 803;
			// 
			// tsPossessionRight
			// 
			tsPossessionRight.BackColor = global::System.Drawing.Color.FromArgb(((int) ((byte) 255)), ((int) ((byte) 128)), ((int) ((byte) 0)));
			tsPossessionRight.BorderColor = global::System.Drawing.Color.Black;
			tsPossessionRight.BorderWidth = 0;
			tsPossessionRight.Location = new global::System.Drawing.Point(11, 14);
			tsPossessionRight.Name = "tsPossessionRight";
			tsPossessionRight.Size = new global::System.Drawing.Size(27, 27);
			tsPossessionRight.TabIndex = 0;
			tsPossessionRight.TabStop = false;
			tsPossessionRight.TriangleDirection = MD.Common.TriangleShape.TriangleDirectionEnum.Right;
			// 
			// picTeamLogoRight
			// 
			picTeamLogoRight.BackColor = global::System.Drawing.Color.Transparent;
			picTeamLogoRight.Location = new global::System.Drawing.Point(679, 82);
			picTeamLogoRight.Margin = new global::System.Windows.Forms.Padding(6, 0, 0, 0);
			picTeamLogoRight.Name = "picTeamLogoRight";
			picTeamLogoRight.Size = new global::System.Drawing.Size(275, 177);
			picTeamLogoRight.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picTeamLogoRight.TabIndex = 810;
			picTeamLogoRight.TabStop = false;
			// 
			// picTeamLogoLeft
			// 
			picTeamLogoLeft.BackColor = global::System.Drawing.Color.Transparent;
			picTeamLogoLeft.Location = new global::System.Drawing.Point(6, 82);
			picTeamLogoLeft.Margin = new global::System.Windows.Forms.Padding(0, 0, 6, 0);
			picTeamLogoLeft.Name = "picTeamLogoLeft";
			picTeamLogoLeft.Size = new global::System.Drawing.Size(275, 177);
			picTeamLogoLeft.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picTeamLogoLeft.TabIndex = 811;
			picTeamLogoLeft.TabStop = false;
			// 
			// pnlLeftIndicatorsPoss
			// 
			pnlLeftIndicatorsPoss.BackColor = global::System.Drawing.Color.Black;
			pnlLeftIndicatorsPoss.Controls.Add(tsPossessionLeft);
			pnlLeftIndicatorsPoss.Location = new global::System.Drawing.Point(374, 376);
			pnlLeftIndicatorsPoss.Name = "pnlLeftIndicatorsPoss";
			pnlLeftIndicatorsPoss.Size = new global::System.Drawing.Size(49, 54);
			pnlLeftIndicatorsPoss.TabIndex = 799;
			// 
			// tsPossessionLeft
			// 
			tsPossessionLeft.BackColor = global::System.Drawing.Color.FromArgb(((int) ((byte) 255)), ((int) ((byte) 128)), ((int) ((byte) 0)));
			tsPossessionLeft.BorderColor = global::System.Drawing.Color.Black;
			tsPossessionLeft.BorderWidth = 0;
			tsPossessionLeft.Location = new global::System.Drawing.Point(11, 14);
			tsPossessionLeft.Name = "tsPossessionLeft";
			tsPossessionLeft.Size = new global::System.Drawing.Size(27, 27);
			tsPossessionLeft.TabIndex = 0;
			tsPossessionLeft.TabStop = false;
			tsPossessionLeft.TriangleDirection = MD.Common.TriangleShape.TriangleDirectionEnum.Left;
			// 
			// lblTeamNameRight
			// 
			lblTeamNameRight.BackColor = global::System.Drawing.Color.Transparent;
			lblTeamNameRight.Font = new global::System.Drawing.Font("Arial", 49.0F, ((global::System.Drawing.FontStyle) ((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))), global::System.Drawing.GraphicsUnit.Point, ((byte) 0));
			lblTeamNameRight.ForeColor = global::System.Drawing.Color.Black;
			lblTeamNameRight.Location = new global::System.Drawing.Point(596, 269);
			lblTeamNameRight.Name = "lblTeamNameRight";
			lblTeamNameRight.Size = new global::System.Drawing.Size(358, 91);
			lblTeamNameRight.TabIndex = 802;
			lblTeamNameRight.Text = "Team 2 y";
			lblTeamNameRight.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			lblTeamNameRight.UseMnemonic = false;
			// 
			// lblTeamNameLeft
			// 
			lblTeamNameLeft.BackColor = global::System.Drawing.Color.Transparent;
			lblTeamNameLeft.Font = new global::System.Drawing.Font("Arial", 49F, ((global::System.Drawing.FontStyle) ((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))));
			lblTeamNameLeft.ForeColor = global::System.Drawing.Color.Black;
			lblTeamNameLeft.Location = new global::System.Drawing.Point(6, 269);
			lblTeamNameLeft.Name = "lblTeamNameLeft";
			lblTeamNameLeft.Size = new global::System.Drawing.Size(358, 91);
			lblTeamNameLeft.TabIndex = 797;
			lblTeamNameLeft.Text = "Team 1 y";
			lblTeamNameLeft.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			lblTeamNameLeft.UseMnemonic = false;
			// 
			// ledtMainClock
			// 
			this.ledtMainClock.BackColor = global::System.Drawing.Color.Black;
			this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtMainClock.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte) 0));
			this.ledtMainClock.FontSize = 112;
			this.ledtMainClock.ForeColor = global::System.Drawing.Color.Red;
			this.ledtMainClock.Location = new global::System.Drawing.Point(299, 91);
			this.ledtMainClock.Name = "ledtMainClock";
			this.ledtMainClock.PaddingHoriz = 13;
			this.ledtMainClock.PaddingSeparator = 19;
			this.ledtMainClock.PaddingVertical = 13;
			this.ledtMainClock.Parts = new long[] {((long) 99), ((long) 99)};
			this.ledtMainClock.SeparatorColor = global::System.Drawing.Color.White;
			this.ledtMainClock.ShowSeparators = true;
			this.ledtMainClock.Size = new global::System.Drawing.Size(362, 138);
			this.ledtMainClock.Spacing = 19;
			this.ledtMainClock.TabIndex = 795;
			this.ledtMainClock.Text = "23:45";
			this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			// 
			// lednLeftScore
			// 
			this.lednLeftScore.BackColor = global::System.Drawing.Color.Black;
			this.lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednLeftScore.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednLeftScore.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte) 0));
			this.lednLeftScore.FontSize = 140;
			this.lednLeftScore.ForeColor = global::System.Drawing.Color.FromArgb(((int) ((byte) 255)), ((int) ((byte) 128)), ((int) ((byte) 0)));
			this.lednLeftScore.Location = new global::System.Drawing.Point(31, 365);
			this.lednLeftScore.MaxValue = ((long) 999);
			this.lednLeftScore.Name = "lednLeftScore";
			this.lednLeftScore.PaddingHoriz = 15;
			this.lednLeftScore.PaddingVertical = 15;
			this.lednLeftScore.Size = new global::System.Drawing.Size(308, 170);
			this.lednLeftScore.Spacing = 22;
			this.lednLeftScore.TabIndex = 798;
			this.lednLeftScore.Text = "999";
			// 
			// lblPeriod
			// 
			lblPeriod.BackColor = global::System.Drawing.Color.Transparent;
			lblPeriod.Font = new global::System.Drawing.Font("Arial", 33F, ((global::System.Drawing.FontStyle) ((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))));
			lblPeriod.ForeColor = global::System.Drawing.Color.Black;
			lblPeriod.Location = new global::System.Drawing.Point(372, 269);
			lblPeriod.Name = "lblPeriod";
			lblPeriod.Size = new global::System.Drawing.Size(217, 69);
			lblPeriod.TabIndex = 800;
			lblPeriod.Text = "PERIOD";
			lblPeriod.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			lblPeriod.UseMnemonic = false;
			// 
			// lednRightScore
			// 
			this.lednRightScore.BackColor = global::System.Drawing.Color.Black;
			this.lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednRightScore.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednRightScore.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte) 0));
			this.lednRightScore.FontSize = 140;
			this.lednRightScore.ForeColor = global::System.Drawing.Color.FromArgb(((int) ((byte) 255)), ((int) ((byte) 128)), ((int) ((byte) 0)));
			this.lednRightScore.Location = new global::System.Drawing.Point(621, 365);
			this.lednRightScore.MaxValue = ((long) 999);
			this.lednRightScore.Name = "lednRightScore";
			this.lednRightScore.PaddingHoriz = 15;
			this.lednRightScore.PaddingVertical = 15;
			this.lednRightScore.Size = new global::System.Drawing.Size(308, 170);
			this.lednRightScore.Spacing = 22;
			this.lednRightScore.TabIndex = 804;
			this.lednRightScore.Text = "999";
			// 
			// lblCreatedBy
			// 
			this.lblCreatedBy.BackColor = global::System.Drawing.Color.Transparent;
			this.lblCreatedBy.Font = new global::System.Drawing.Font("Arial", 10F, global::System.Drawing.FontStyle.Bold);
			this.lblCreatedBy.ForeColor = global::System.Drawing.Color.Black;
			this.lblCreatedBy.Location = new global::System.Drawing.Point(295, 245);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new global::System.Drawing.Size(370, 20);
			this.lblCreatedBy.TabIndex = 796;
			this.lblCreatedBy.Text = "www.vendor.example";
			this.lblCreatedBy.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			// 
			// lednPeriod
			// 
			this.lednPeriod.BackColor = global::System.Drawing.Color.Black;
			this.lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednPeriod.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednPeriod.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte) 0));
			this.lednPeriod.FontSize = 100;
			this.lednPeriod.ForeColor = global::System.Drawing.Color.Red;
			this.lednPeriod.Location = new global::System.Drawing.Point(441, 342);
			this.lednPeriod.MaxValue = ((long) 9);
			this.lednPeriod.Name = "lednPeriod";
			this.lednPeriod.PaddingHoriz = 11;
			this.lednPeriod.PaddingVertical = 11;
			this.lednPeriod.Size = new global::System.Drawing.Size(78, 122);
			this.lednPeriod.Spacing = 11;
			this.lednPeriod.TabIndex = 801;
			this.lednPeriod.Text = "9";
			// 
			// DisplayScreenWithoutFouls
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.BackColor = global::System.Drawing.Color.Transparent;
			this.Controls.Add(picScoreboardLogo);
			this.Controls.Add(ctlHighlight);
			this.Controls.Add(pnlRightIndicatorsPoss);
			this.Controls.Add(picTeamLogoRight);
			this.Controls.Add(picTeamLogoLeft);
			this.Controls.Add(pnlLeftIndicatorsPoss);
			this.Controls.Add(lblTeamNameRight);
			this.Controls.Add(lblTeamNameLeft);
			this.Controls.Add(this.tlpTop);
			this.Controls.Add(this.ledtMainClock);
			this.Controls.Add(this.lednLeftScore);
			this.Controls.Add(lblPeriod);
			this.Controls.Add(this.lednRightScore);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.lednPeriod);
			this.Controls.Add(this.ShapeContainer1);
			this.DoubleBuffered = true;
			this.Name = "DisplayScreenWithoutFouls";
			this.Size = new global::System.Drawing.Size(960, 540);
			((System.ComponentModel.ISupportInitialize) picScoreboardLogo).EndInit();
			this.tlpTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.picPictureTopRightPicture).EndInit();
			((System.ComponentModel.ISupportInitialize) this.picPictureTopLeftPicture).EndInit();
			pnlRightIndicatorsPoss.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) picTeamLogoRight).EndInit();
			((System.ComponentModel.ISupportInitialize) picTeamLogoLeft).EndInit();
			pnlLeftIndicatorsPoss.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpMainClockBorder;

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder
		{
			get
			{
				return _shpMainClockBorder;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_shpMainClockBorder = value;
			}
		}

		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;

		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
		{
			get
			{
				return _ShapeContainer1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ShapeContainer1 = value;
			}
		}

		private global::System.Windows.Forms.PictureBox _picScoreboardLogo;

		internal virtual global::System.Windows.Forms.PictureBox picScoreboardLogo
		{
			get
			{
				return _picScoreboardLogo;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_picScoreboardLogo = value;
			}
		}

		private MD.Common.Highlight _ctlHighlight;

		internal virtual MD.Common.Highlight ctlHighlight
		{
			get
			{
				return _ctlHighlight;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ctlHighlight = value;
			}
		}

		private global::System.Windows.Forms.Panel _pnlRightIndicatorsPoss;

		internal virtual global::System.Windows.Forms.Panel pnlRightIndicatorsPoss
		{
			get
			{
				return _pnlRightIndicatorsPoss;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlRightIndicatorsPoss = value;
			}
		}

		private MD.Common.TriangleShape _tsPossessionRight;

		internal virtual MD.Common.TriangleShape tsPossessionRight
		{
			get
			{
				return _tsPossessionRight;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = tsPossessionRight_Click;
				if (_tsPossessionRight != null)
				{
					_tsPossessionRight.Click -= eventHandler;
				}
				_tsPossessionRight = value;
				if (_tsPossessionRight != null)
				{
					_tsPossessionRight.Click += eventHandler;
				}
			}
		}

		private global::System.Windows.Forms.PictureBox _picTeamLogoRight;

		internal virtual global::System.Windows.Forms.PictureBox picTeamLogoRight
		{
			get
			{
				return _picTeamLogoRight;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoRight = value;
			}
		}

		private global::System.Windows.Forms.PictureBox _picTeamLogoLeft;

		internal virtual global::System.Windows.Forms.PictureBox picTeamLogoLeft
		{
			get
			{
				return _picTeamLogoLeft;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoLeft = value;
			}
		}

		private global::System.Windows.Forms.Panel _pnlLeftIndicatorsPoss;

		internal virtual global::System.Windows.Forms.Panel pnlLeftIndicatorsPoss
		{
			get
			{
				return _pnlLeftIndicatorsPoss;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlLeftIndicatorsPoss = value;
			}
		}

		private MD.Common.TriangleShape _tsPossessionLeft;

		internal virtual MD.Common.TriangleShape tsPossessionLeft
		{
			get
			{
				return _tsPossessionLeft;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = tsPossessionLeft_Click;
				if (_tsPossessionLeft != null)
				{
					_tsPossessionLeft.Click -= eventHandler;
				}
				_tsPossessionLeft = value;
				if (_tsPossessionLeft != null)
				{
					_tsPossessionLeft.Click += eventHandler;
				}
			}
		}

		private global::System.Windows.Forms.Label _lblTeamNameRight;

		internal virtual global::System.Windows.Forms.Label lblTeamNameRight
		{
			get
			{
				return _lblTeamNameRight;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameRight = value;
			}
		}

		private global::System.Windows.Forms.Label _lblTeamNameLeft;

		internal virtual global::System.Windows.Forms.Label lblTeamNameLeft
		{
			get
			{
				return _lblTeamNameLeft;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameLeft = value;
			}
		}

		private global::System.Windows.Forms.TableLayoutPanel _tlpTop;

		internal virtual global::System.Windows.Forms.TableLayoutPanel tlpTop
		{
			get
			{
				return _tlpTop;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tlpTop = value;
			}
		}

		private MD.Common.ContentDisplay _cdTopDisplayContent;

		internal virtual MD.Common.ContentDisplay cdTopDisplayContent
		{
			get
			{
				return _cdTopDisplayContent;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cdTopDisplayContent = value;
			}
		}

		private global::System.Windows.Forms.PictureBox _picPictureTopRightPicture;

		internal virtual global::System.Windows.Forms.PictureBox picPictureTopRightPicture
		{
			get
			{
				return _picPictureTopRightPicture;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_picPictureTopRightPicture = value;
			}
		}

		private global::System.Windows.Forms.PictureBox _picPictureTopLeftPicture;

		internal virtual global::System.Windows.Forms.PictureBox picPictureTopLeftPicture
		{
			get
			{
				return _picPictureTopLeftPicture;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_picPictureTopLeftPicture = value;
			}
		}

		private MD.LED.LEDTime _ledtMainClock;

		internal virtual MD.LED.LEDTime ledtMainClock
		{
			get
			{
				return _ledtMainClock;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_ledtMainClock != null)
				{
					_ledtMainClock.Leave -= eventHandler;
					_ledtMainClock.Enter -= eventHandler1;
				}
				_ledtMainClock = value;
				if (_ledtMainClock != null)
				{
					_ledtMainClock.Leave += eventHandler;
					_ledtMainClock.Enter += eventHandler1;
				}
			}
		}

		private MD.LED.LEDNumber _lednLeftScore;

		internal virtual MD.LED.LEDNumber lednLeftScore
		{
			get
			{
				return _lednLeftScore;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_lednLeftScore != null)
				{
					_lednLeftScore.Leave -= eventHandler;
					_lednLeftScore.Enter -= eventHandler1;
				}
				_lednLeftScore = value;
				if (_lednLeftScore != null)
				{
					_lednLeftScore.Leave += eventHandler;
					_lednLeftScore.Enter += eventHandler1;
				}
			}
		}

		private global::System.Windows.Forms.Label _lblPeriod;

		internal virtual global::System.Windows.Forms.Label lblPeriod
		{
			get
			{
				return _lblPeriod;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriod = value;
			}
		}

		private MD.LED.LEDNumber _lednRightScore;

		internal virtual MD.LED.LEDNumber lednRightScore
		{
			get
			{
				return _lednRightScore;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_lednRightScore != null)
				{
					_lednRightScore.Leave -= eventHandler;
					_lednRightScore.Enter -= eventHandler1;
				}
				_lednRightScore = value;
				if (_lednRightScore != null)
				{
					_lednRightScore.Leave += eventHandler;
					_lednRightScore.Enter += eventHandler1;
				}
			}
		}

		private global::System.Windows.Forms.Label _lblCreatedBy;

		internal virtual global::System.Windows.Forms.Label lblCreatedBy
		{
			get
			{
				return _lblCreatedBy;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblCreatedBy = value;
			}
		}

		private MD.LED.LEDNumber _lednPeriod;

		internal virtual MD.LED.LEDNumber lednPeriod
		{
			get
			{
				return _lednPeriod;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_lednPeriod != null)
				{
					_lednPeriod.Leave -= eventHandler;
					_lednPeriod.Enter -= eventHandler1;
				}
				_lednPeriod = value;
				if (_lednPeriod != null)
				{
					_lednPeriod.Leave += eventHandler;
					_lednPeriod.Enter += eventHandler1;
				}
			}
		}
	}
}
