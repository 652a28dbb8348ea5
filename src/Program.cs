using System;
using System.Drawing;
using System.Windows.Forms;

namespace BlackjackGenius
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			PictureBoxCard.InitCards();

			// The dialog closes on a click only when it is shown modally.
			using (DeckSelectionForm deckSelectionForm = new DeckSelectionForm())
			{
				deckSelectionForm.ShowDialog();
			}

			Form tableForm = new Form();

			// A Rank below 53 drawn face down shows the back just chosen.
			PictureBoxCard pictureBoxCard = new PictureBoxCard();
			pictureBoxCard.Location = new Point(12, 12);
			pictureBoxCard.Mode = (int) PictureBoxCard.DrawMode.FaceDown;

			PictureBoxCardMiniature pictureBoxCardMiniature = new PictureBoxCardMiniature();
			pictureBoxCardMiniature.Location = new Point(89, 12);

			tableForm.Controls.Add(pictureBoxCard);
			tableForm.Controls.Add(pictureBoxCardMiniature);
			Application.Run(tableForm);

			PictureBoxCard.TermCards();
		}
	}
}
