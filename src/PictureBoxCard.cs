using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace BlackjackGenius
{
	internal class PictureBoxCard : PictureBox
	{
		public enum DrawMode
		{
			FaceUp,
			FaceDown,
			Inverted,
			Ghost,
			Remove,
			InvisibleGhost,
			X,
			O
		}

		public enum CardSuit
		{
			Clubs,
			Diamonds,
			Hearts,
			Spades
		}

		public enum CardRank
		{
			Ace,
		 	Two,
			Three,
			Four,
			Five,
			Six,
			Seven,
			Eight,
			Nine,
			Ten,
			Jack,
			Queen,
			King
		}

		public enum CardBack
		{
			Crosshatch		= 53,
			Sky				= 54,
			Mineral			= 55,
			Fish			= 56,
			Frog			= 57,
			Moonflower		= 58,
			Island			= 59,
			Squares			= 60,
			Magenta			= 61,
			SandDunes		= 62,
			Space			= 63,
			Lines			= 64,
			Toycars			= 65,
			Null			= 66,
			X				= 67,
			O				= 68
		}

		[DllImport("cards.dll")]
		private static extern bool cdtInit(ref int wid, ref int ht);
		[DllImport("cards.dll")]
		private static extern bool cdtDraw(IntPtr hdc, int x, int y, int card, int mode, int color);
		[DllImport("cards.dll")]
		private static extern void cdtTerm();

		/// <summary>
		/// Shared by all instances; only cards drawn face down with a Rank below 53 use it.
		/// </summary>
		protected static int _cardBack = (int) CardBack.Mineral;

		/// <summary>
		/// Every face is drawn as a Spade; only the rank varies.
		/// </summary>
		protected static int _cardSuit = (int) CardSuit.Spades;

		protected int _cardRank;

		protected int _drawMode;

		protected static Size DefaultCardSize = new Size(71, 96);

		[Bindable(true)]
		public int Rank
		{
			get{return _cardRank;}
			// Each setter redraws at once, so setting Rank and then Mode draws twice.
			set{_cardRank = value; UpdateCardImage();}
		}

		public static int CardDeck
		{
			set{_cardBack = value;}
		}

		[DefaultValue((int) DrawMode.FaceUp), Bindable(true)]
		public int Mode
		{
			get{return _drawMode;}
			set{
        _drawMode = value; 
        UpdateCardImage();
      }
		}

		public PictureBoxCard()
		{
			Size = DefaultCardSize;
      _drawMode = (int) DrawMode.FaceUp;
      UpdateCardImage();
		}

		public static void InitCards()
		{
			int width = DefaultCardSize.Width;
			int height = DefaultCardSize.Height;

			// The width and height the library writes back are discarded; a failed init throws.
			if (!cdtInit(ref width, ref height))
			{
				throw new Exception("Error initializing cards.dll");
			}
		}

		public static void TermCards()
		{
			cdtTerm();
		}
		
		public void UpdateCardImage()
		{
			// Create a new bitmap image
			Bitmap newBitmap = new Bitmap(DefaultCardSize.Width, DefaultCardSize.Height);
			
			// Get a Graphics object from the image
			Graphics newGraphics = Graphics.FromImage(newBitmap);

			// Get a Device Context from the Graphics object
			IntPtr hdc = newGraphics.GetHdc();

			// Draw the card in the Device Context
			int cardNum;

			if (_drawMode == (int) DrawMode.FaceDown)
			{
				// A Rank of 53 or more is itself a back number, so a control can show a fixed back
				// whatever the shared deck is.
				if (_cardRank >= (int) CardBack.Crosshatch)
				{
					cardNum = _cardRank;
				}
				else
				{
					cardNum = _cardBack;
				}
			}
			else
			{
				// Faces are numbered rank*4 + suit: King (12) of Spades (3) is 51, Ace of Clubs is
				// 0.
				cardNum = _cardSuit + (_cardRank * 4);
			}

			cdtDraw(hdc, 0, 0, cardNum, _drawMode, 0xffffff);

			// Release the Device Context
			newGraphics.ReleaseHdc(hdc);
			
			// Create a new larger bitmap with the PictureBoxCard dimensions
			Bitmap zoomedBitmap = new Bitmap(newBitmap, Width, Height);

			// Put the larger image in the PictureBoxCard and release the one it replaces
			Image oldImage = this.Image;
			this.Image = zoomedBitmap;
			if (oldImage != null)
			{
				oldImage.Dispose();
			}
			
			// Update the control
			Update();

			// Dispose of the Graphics object and Bitmap objects
			newGraphics.Dispose();
			newBitmap.Dispose();
		}
	}
}
