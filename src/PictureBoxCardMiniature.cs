/*
 * Shows a card at 80 percent of the default size, for example 71x96 becomes 56x76 after integer
 * division, and draws it inverted while the mouse is over it.
 */
using System;
using System.Drawing;

namespace BlackjackGenius
{
	class PictureBoxCardMiniature : PictureBoxCard
	{
		private const int DefaultZoom = 80;

		public PictureBoxCardMiniature()
		{
			int width = DefaultCardSize.Width * DefaultZoom / 100;
			int height = DefaultCardSize.Height * DefaultZoom / 100;

			Size = new Size(width, height);
			// The base constructor drew the card at full size, so the image is redrawn at the new
			// Width and Height.
			UpdateCardImage();
		}

		protected override void OnMouseEnter(EventArgs e)
		{

			_drawMode = (int)DrawMode.Inverted;
			UpdateCardImage();
		}

		// Called when the mouse leaves the PictureBox zone
		protected override void OnMouseLeave(EventArgs e)
		{
			_drawMode = (int)DrawMode.FaceUp;
			UpdateCardImage();
		}
	}
}
