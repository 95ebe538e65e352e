/*
 * Stand-in for msimg32.dll's GradientFill, which Windows' GDI provides and this machine lacks.
 * Mono loads it as libmsimg32.so. Under Mono the device context that Graphics.GetHdc hands out
 * is libgdiplus's own graphics, marked busy; this gives it back for the fill, paints each
 * rectangle with a libgdiplus linear brush between its two vertices' colours, left to right for
 * mode 0 and top to bottom for mode 1, and takes it again for the caller's ReleaseHdc.
 */
#include <stdlib.h>

typedef struct { int x, y; unsigned short red, green, blue, alpha; } TRIVERTEX;
typedef struct { unsigned int upperLeft, lowerRight; } GRADIENT_RECT;
typedef struct { int x, y; } GpPoint;

int GdipReleaseDC(void *graphics, void *hdc);
int GdipGetDC(void *graphics, void **hdc);
int GdipCreateLineBrushI(const GpPoint *point1, const GpPoint *point2, unsigned int color1,
                         unsigned int color2, int wrapMode, void **brush);
int GdipFillRectangleI(void *graphics, void *brush, int x, int y, int width, int height);
int GdipDeleteBrush(void *brush);

#define GRADIENT_FILL_RECT_V 1
#define WRAP_MODE_TILE_FLIP_XY 3

static unsigned int argb(const TRIVERTEX *v)
{
    return 0xFF000000u | (v->red >> 8) << 16 | (v->green >> 8) << 8 | (v->blue >> 8);
}

int GradientFill(void *hdc, TRIVERTEX *vertices, unsigned int vertexCount,
                 GRADIENT_RECT *rects, unsigned int rectCount, unsigned int mode)
{
    void *graphics = hdc;
    int ok = 1;

    GdipReleaseDC(graphics, hdc);
    for (unsigned int i = 0; i < rectCount; i++) {
        const TRIVERTEX *a = &vertices[rects[i].upperLeft];
        const TRIVERTEX *b = &vertices[rects[i].lowerRight];
        int left = a->x < b->x ? a->x : b->x;
        int top = a->y < b->y ? a->y : b->y;
        GpPoint from, to;
        void *brush = 0;

        from.x = a->x;
        from.y = a->y;
        to.x = mode == GRADIENT_FILL_RECT_V ? a->x : b->x;
        to.y = mode == GRADIENT_FILL_RECT_V ? b->y : a->y;
        if (GdipCreateLineBrushI(&from, &to, argb(a), argb(b), WRAP_MODE_TILE_FLIP_XY, &brush) != 0) {
            ok = 0;
            continue;
        }
        if (GdipFillRectangleI(graphics, brush, left, top, abs(b->x - a->x), abs(b->y - a->y)) != 0)
            ok = 0;
        GdipDeleteBrush(brush);
    }
    GdipGetDC(graphics, &hdc);
    return ok;
}
