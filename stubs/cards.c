/*
 * Stand-in for cards.dll, the Windows card library, which can't be had on Linux. It is not the
 * real card art: cdtDraw paints a plain card that names what it was asked to draw.
 *
 * Under Mono the HDC that Graphics.GetHdc() hands out is libgdiplus's own GpGraphics pointer,
 * marked busy until ReleaseHdc; cdtDraw releases it, draws through libgdiplus's flat API, and
 * takes it again so that the caller's ReleaseHdc still works. libgdiplus ships no headers, so
 * the few functions used are declared here.
 */
#include <stdio.h>

typedef struct
{
	float X, Y, Width, Height;
} RectF;

int GdipGetDC(void *graphics, void **hdc);
int GdipReleaseDC(void *graphics, void *hdc);
int GdipCreateSolidFill(unsigned int argb, void **brush);
int GdipDeleteBrush(void *brush);
int GdipFillRectangleI(void *graphics, void *brush, int x, int y, int width, int height);
int GdipGetGenericFontFamilySansSerif(void **family);
int GdipCreateFont(void *family, float emSize, int style, int unit, void **font);
int GdipDeleteFont(void *font);
int GdipDrawString(void *graphics, const unsigned short *text, int length, void *font,
	const RectF *layout, void *format, void *brush);

#define CARD_WIDTH 71
#define CARD_HEIGHT 96
#define UNIT_PIXEL 2

static const char *rankNames[] = { "A", "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K" };

/* Clubs, Diamonds, Hearts, Spades */
static const unsigned short suitSymbols[] = { 0x2663, 0x2666, 0x2665, 0x2660 };

static const char *modeLetters[] = { "G", "R", "I", "X", "O" };

int cdtInit(int *width, int *height)
{
	*width = CARD_WIDTH;
	*height = CARD_HEIGHT;
	return 1;
}

void cdtTerm(void)
{
}

static void fill(void *graphics, unsigned int argb, int x, int y, int width, int height)
{
	void *brush;

	GdipCreateSolidFill(argb, &brush);
	GdipFillRectangleI(graphics, brush, x, y, width, height);
	GdipDeleteBrush(brush);
}

/* A card of colour back with a border and text in colour fore; symbol, if any, on a second line. */
static void paint(void *graphics, int x, int y, unsigned int back, unsigned int fore,
	const char *text, unsigned short symbol)
{
	unsigned short wide[16];
	int length = 0;
	void *family, *font, *brush;
	RectF layout = { x + 5, y + 5, CARD_WIDTH - 10, CARD_HEIGHT - 10 };

	fill(graphics, fore, x, y, CARD_WIDTH, CARD_HEIGHT);
	fill(graphics, back, x + 1, y + 1, CARD_WIDTH - 2, CARD_HEIGHT - 2);

	while (text[length] && length < 12)
	{
		wide[length] = (unsigned char) text[length];
		length++;
	}
	if (symbol)
	{
		wide[length++] = '\n';
		wide[length++] = symbol;
	}

	if (GdipGetGenericFontFamilySansSerif(&family) == 0
		&& GdipCreateFont(family, 18, 1, UNIT_PIXEL, &font) == 0)
	{
		GdipCreateSolidFill(fore, &brush);
		GdipDrawString(graphics, wide, length, font, &layout, NULL, brush);
		GdipDeleteBrush(brush);
		GdipDeleteFont(font);
	}
}

int cdtDraw(void *hdc, int x, int y, int card, int mode, int color)
{
	void *graphics = hdc;
	char number[12];
	unsigned int back, fore;

	if (GdipReleaseDC(graphics, hdc) != 0)
	{
		return 0;
	}

	if ((mode == 0 || mode == 2) && card >= 0 && card < 52)
	{
		back = 0xffffffff;
		fore = (card % 4 == 1 || card % 4 == 2) ? 0xffc00000 : 0xff000000;
		if (mode == 2)
		{
			back ^= 0x00ffffff;
			fore ^= 0x00ffffff;
		}
		paint(graphics, x, y, back, fore, rankNames[card / 4], suitSymbols[card % 4]);
	}
	else if (mode >= 3 && mode <= 7)
	{
		/* color is a COLORREF, 0x00BBGGRR */
		back = 0xff000000 | (color & 0xff) << 16 | (color & 0xff00) | (color >> 16 & 0xff);
		paint(graphics, x, y, back, back ^ 0x00ffffff, modeLetters[mode - 3], 0);
	}
	else
	{
		/* A back (mode 1), or a number that is no face */
		snprintf(number, sizeof number, "%d", card);
		paint(graphics, x, y, mode == 1 ? 0xff2050a0 : 0xff808080, 0xffffffff, number, 0);
	}

	GdipGetDC(graphics, &hdc);
	return 1;
}
