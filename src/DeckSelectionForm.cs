/*
 * Shows a fixed-size dialog of twelve card controls, in two rows of six, each drawn face down
 * (Mode 1) with Rank values 54 through 65, so that each one displays a different card back.
 * Clicking a card stores its Rank as the shared back used by every PictureBoxCard and closes the
 * dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BlackjackGenius
{
	public class DeckSelectionForm : System.Windows.Forms.Form
	{

		private System.ComponentModel.IContainer components;
		private BlackjackGenius.PictureBoxCard pictureBoxCard1;
		private BlackjackGenius.PictureBoxCard pictureBoxCard2;
		private BlackjackGenius.PictureBoxCard pictureBoxCard3;
		private BlackjackGenius.PictureBoxCard pictureBoxCard4;
		private BlackjackGenius.PictureBoxCard pictureBoxCard5;
		private BlackjackGenius.PictureBoxCard pictureBoxCard6;
		private BlackjackGenius.PictureBoxCard pictureBoxCard7;
		private BlackjackGenius.PictureBoxCard pictureBoxCard8;
		private BlackjackGenius.PictureBoxCard pictureBoxCard9;
		private BlackjackGenius.PictureBoxCard pictureBoxCard10;
		private BlackjackGenius.PictureBoxCard pictureBoxCard11;
		private BlackjackGenius.PictureBoxCard pictureBoxCard12;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeckSelectionForm));
			this.pictureBoxCard12 = new BlackjackGenius.PictureBoxCard();
			this.pictureBoxCard11 = new BlackjackGenius.PictureBoxCard();
			this.pictureBoxCard10 = new BlackjackGenius.PictureBoxCard();
			this.pictureBoxCard9 = new BlackjackGenius.PictureBoxCard();
			this.pictureBoxCard8 = new BlackjackGenius.PictureBoxCard();
			this.pictureBoxCard7 = new BlackjackGenius.PictureBoxCard();
			this.pictureBoxCard6 = new BlackjackGenius.PictureBoxCard();
			this.pictureBoxCard5 = new BlackjackGenius.PictureBoxCard();
			this.pictureBoxCard4 = new BlackjackGenius.PictureBoxCard();
			this.pictureBoxCard3 = new BlackjackGenius.PictureBoxCard();
			this.pictureBoxCard2 = new BlackjackGenius.PictureBoxCard();
			this.pictureBoxCard1 = new BlackjackGenius.PictureBoxCard();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBoxCard12
			// 
			this.pictureBoxCard12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard12.Image")));
			this.pictureBoxCard12.Location = new System.Drawing.Point(397, 114);
			this.pictureBoxCard12.Mode = 1;
			this.pictureBoxCard12.Name = "pictureBoxCard12";
			this.pictureBoxCard12.Rank = 65;
			this.pictureBoxCard12.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard12.TabIndex = 11;
			this.pictureBoxCard12.TabStop = false;
			this.pictureBoxCard12.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// pictureBoxCard11
			// 
			this.pictureBoxCard11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard11.Image")));
			this.pictureBoxCard11.Location = new System.Drawing.Point(320, 114);
			this.pictureBoxCard11.Mode = 1;
			this.pictureBoxCard11.Name = "pictureBoxCard11";
			this.pictureBoxCard11.Rank = 64;
			this.pictureBoxCard11.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard11.TabIndex = 10;
			this.pictureBoxCard11.TabStop = false;
			this.pictureBoxCard11.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// pictureBoxCard10
			// 
			this.pictureBoxCard10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard10.Image")));
			this.pictureBoxCard10.Location = new System.Drawing.Point(243, 114);
			this.pictureBoxCard10.Mode = 1;
			this.pictureBoxCard10.Name = "pictureBoxCard10";
			this.pictureBoxCard10.Rank = 63;
			this.pictureBoxCard10.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard10.TabIndex = 9;
			this.pictureBoxCard10.TabStop = false;
			this.pictureBoxCard10.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// pictureBoxCard9
			// 
			this.pictureBoxCard9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard9.Image")));
			this.pictureBoxCard9.Location = new System.Drawing.Point(166, 114);
			this.pictureBoxCard9.Mode = 1;
			this.pictureBoxCard9.Name = "pictureBoxCard9";
			this.pictureBoxCard9.Rank = 62;
			this.pictureBoxCard9.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard9.TabIndex = 8;
			this.pictureBoxCard9.TabStop = false;
			this.pictureBoxCard9.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// pictureBoxCard8
			// 
			this.pictureBoxCard8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard8.Image")));
			this.pictureBoxCard8.Location = new System.Drawing.Point(89, 114);
			this.pictureBoxCard8.Mode = 1;
			this.pictureBoxCard8.Name = "pictureBoxCard8";
			this.pictureBoxCard8.Rank = 61;
			this.pictureBoxCard8.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard8.TabIndex = 7;
			this.pictureBoxCard8.TabStop = false;
			this.pictureBoxCard8.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// pictureBoxCard7
			// 
			this.pictureBoxCard7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard7.Image")));
			this.pictureBoxCard7.Location = new System.Drawing.Point(12, 114);
			this.pictureBoxCard7.Mode = 1;
			this.pictureBoxCard7.Name = "pictureBoxCard7";
			this.pictureBoxCard7.Rank = 60;
			this.pictureBoxCard7.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard7.TabIndex = 6;
			this.pictureBoxCard7.TabStop = false;
			this.pictureBoxCard7.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// pictureBoxCard6
			// 
			this.pictureBoxCard6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard6.Image")));
			this.pictureBoxCard6.Location = new System.Drawing.Point(397, 12);
			this.pictureBoxCard6.Mode = 1;
			this.pictureBoxCard6.Name = "pictureBoxCard6";
			this.pictureBoxCard6.Rank = 59;
			this.pictureBoxCard6.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard6.TabIndex = 5;
			this.pictureBoxCard6.TabStop = false;
			this.pictureBoxCard6.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// pictureBoxCard5
			// 
			this.pictureBoxCard5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard5.Image")));
			this.pictureBoxCard5.Location = new System.Drawing.Point(320, 12);
			this.pictureBoxCard5.Mode = 1;
			this.pictureBoxCard5.Name = "pictureBoxCard5";
			this.pictureBoxCard5.Rank = 58;
			this.pictureBoxCard5.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard5.TabIndex = 4;
			this.pictureBoxCard5.TabStop = false;
			this.pictureBoxCard5.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// pictureBoxCard4
			// 
			this.pictureBoxCard4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard4.Image")));
			this.pictureBoxCard4.Location = new System.Drawing.Point(243, 12);
			this.pictureBoxCard4.Mode = 1;
			this.pictureBoxCard4.Name = "pictureBoxCard4";
			this.pictureBoxCard4.Rank = 57;
			this.pictureBoxCard4.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard4.TabIndex = 3;
			this.pictureBoxCard4.TabStop = false;
			this.pictureBoxCard4.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// pictureBoxCard3
			// 
			this.pictureBoxCard3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard3.Image")));
			this.pictureBoxCard3.Location = new System.Drawing.Point(166, 12);
			this.pictureBoxCard3.Mode = 1;
			this.pictureBoxCard3.Name = "pictureBoxCard3";
			this.pictureBoxCard3.Rank = 56;
			this.pictureBoxCard3.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard3.TabIndex = 2;
			this.pictureBoxCard3.TabStop = false;
			this.pictureBoxCard3.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// pictureBoxCard2
			// 
			this.pictureBoxCard2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard2.Image")));
			this.pictureBoxCard2.Location = new System.Drawing.Point(89, 12);
			this.pictureBoxCard2.Mode = 1;
			this.pictureBoxCard2.Name = "pictureBoxCard2";
			this.pictureBoxCard2.Rank = 55;
			this.pictureBoxCard2.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard2.TabIndex = 1;
			this.pictureBoxCard2.TabStop = false;
			this.pictureBoxCard2.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// pictureBoxCard1
			// 
			this.pictureBoxCard1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCard1.Image")));
			this.pictureBoxCard1.Location = new System.Drawing.Point(12, 12);
			this.pictureBoxCard1.Mode = 1;
			this.pictureBoxCard1.Name = "pictureBoxCard1";
			this.pictureBoxCard1.Rank = 54;
			this.pictureBoxCard1.Size = new System.Drawing.Size(71, 96);
			this.pictureBoxCard1.TabIndex = 0;
			this.pictureBoxCard1.TabStop = false;
			this.pictureBoxCard1.Click += new System.EventHandler(this.pictureBoxCard_Click);
			// 
			// DeckSelectionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(479, 222);
			this.Controls.Add(this.pictureBoxCard12);
			this.Controls.Add(this.pictureBoxCard11);
			this.Controls.Add(this.pictureBoxCard10);
			this.Controls.Add(this.pictureBoxCard9);
			this.Controls.Add(this.pictureBoxCard8);
			this.Controls.Add(this.pictureBoxCard7);
			this.Controls.Add(this.pictureBoxCard6);
			this.Controls.Add(this.pictureBoxCard5);
			this.Controls.Add(this.pictureBoxCard4);
			this.Controls.Add(this.pictureBoxCard3);
			this.Controls.Add(this.pictureBoxCard2);
			this.Controls.Add(this.pictureBoxCard1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DeckSelectionForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Deck";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard1)).EndInit();
			this.ResumeLayout(false);
		}

    public DeckSelectionForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// All twelve cards share this handler. CardDeck is static, so later face-down draws of
		/// cards ranked below 53 use the chosen back, but images that were already drawn keep their
		/// old back until they are redrawn.
		/// </summary>
		private void pictureBoxCard_Click(object sender, System.EventArgs e)
		{
			PictureBoxCard cardChosen = sender as PictureBoxCard;
			
			if (cardChosen != null)
			{
				PictureBoxCard.CardDeck = cardChosen.Rank;
			}

			// Assigning DialogResult closes a form shown with ShowDialog, even when the sender is
			// not a card.
			this.DialogResult = DialogResult.OK;
		}
	}
}
