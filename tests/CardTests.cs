/*
 * Exercises the card controls through their images: tests build cards, compare bitmaps pixel by
 * pixel with SameImage, and call protected handlers through Raise, so no message loop or window is
 * needed. The deck back is shared static state, so the tests lean on InitCards in the constructor.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BlackjackGenius.Tests
{
	// The card back is static, so every test that draws cards stays in this one class.
	public class CardTests
	{
		public CardTests()
		{
			// xUnit makes a new instance for each test, so the card images load again before every
			// test.
			PictureBoxCard.InitCards();
		}

		private static PictureBoxCard NewCard(int rank, PictureBoxCard.DrawMode mode)
		{
			PictureBoxCard card = new PictureBoxCard();
			card.Rank = rank;
			card.Mode = (int) mode;
			return card;
		}

		/// <summary>
		/// Returns false on a size mismatch or the first differing pixel; both images must be
		/// Bitmaps or the casts throw.
		/// </summary>
		private static bool SameImage(Image first, Image second)
		{
			Bitmap a = (Bitmap) first;
			Bitmap b = (Bitmap) second;

			if (a.Size != b.Size)
			{
				return false;
			}
			for (int x = 0; x < a.Width; x++)
			{
				for (int y = 0; y < a.Height; y++)
				{
					if (a.GetPixel(x, y).ToArgb() != b.GetPixel(x, y).ToArgb())
					{
						return false;
					}
				}
			}
			return true;
		}

		private static void Raise(object target, string method, params object[] args)
		{
			// Finds only non-public instance methods by name; a misspelt name makes GetMethod
			// return null and Invoke then throws a NullReferenceException.
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
		}

		[Fact]
		public void ClickingASampleClosesTheDialogAndSetsTheBack()
		{
			using (DeckSelectionForm form = new DeckSelectionForm())
			{
				PictureBoxCard sample = (PictureBoxCard) form.Controls["pictureBoxCard8"];
				Assert.False(SameImage(sample.Image, ((PictureBoxCard) form.Controls["pictureBoxCard9"]).Image));

				Raise(sample, "OnClick", EventArgs.Empty);

				Assert.Equal(DialogResult.OK, form.DialogResult);
				// A fresh face-down card of rank 0 draws the current deck back, so matching the
				// sample shows the click set that back.
				Assert.True(SameImage(sample.Image, NewCard(0, PictureBoxCard.DrawMode.FaceDown).Image));

				// A sender that is not a card leaves the back as it is and still closes.
				form.DialogResult = DialogResult.None;
				Raise(form, "pictureBoxCard_Click", new object(), EventArgs.Empty);

				Assert.Equal(DialogResult.OK, form.DialogResult);
				Assert.True(SameImage(sample.Image, NewCard(0, PictureBoxCard.DrawMode.FaceDown).Image));
			}
		}

		[Fact]
		public void FacesFollowRankAndFixedBacksIgnoreTheDeck()
		{
			// Cards made under Fish are checked after the switch to Frog: the rank 60 back matches
			// a new one, the rank 3 back does not.
			PictureBoxCard.CardDeck = (int) PictureBoxCard.CardBack.Fish;
			PictureBoxCard face = NewCard(3, PictureBoxCard.DrawMode.FaceUp);
			PictureBoxCard fixedBack = NewCard(60, PictureBoxCard.DrawMode.FaceDown);
			PictureBoxCard deckBack = NewCard(3, PictureBoxCard.DrawMode.FaceDown);

			PictureBoxCard.CardDeck = (int) PictureBoxCard.CardBack.Frog;

			Assert.True(SameImage(face.Image, NewCard(3, PictureBoxCard.DrawMode.FaceUp).Image));
			Assert.False(SameImage(face.Image, NewCard(4, PictureBoxCard.DrawMode.FaceUp).Image));
			Assert.True(SameImage(fixedBack.Image, NewCard(60, PictureBoxCard.DrawMode.FaceDown).Image));
			Assert.False(SameImage(deckBack.Image, NewCard(3, PictureBoxCard.DrawMode.FaceDown).Image));
		}

		[Fact]
		public void MiniatureInvertsWhileTheMouseIsOver()
		{
			PictureBoxCardMiniature miniature = new PictureBoxCardMiniature();
			// Copies the face-up pixels now, so later checks compare against them whatever the
			// control does to its own Image.
			Image faceUp = new Bitmap(miniature.Image);
			Assert.Equal(new Size(56, 76), faceUp.Size);

			Raise(miniature, "OnMouseEnter", EventArgs.Empty);
			Assert.Equal((int) PictureBoxCard.DrawMode.Inverted, miniature.Mode);
			Assert.Equal(new Size(56, 76), miniature.Image.Size);
			Assert.False(SameImage(faceUp, miniature.Image));

			Raise(miniature, "OnMouseLeave", EventArgs.Empty);
			Assert.Equal((int) PictureBoxCard.DrawMode.FaceUp, miniature.Mode);
			Assert.True(SameImage(faceUp, miniature.Image));
		}
	}
}
