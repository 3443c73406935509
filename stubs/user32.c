/* Stand-in for user32.dll, which exists only on Windows: the three calls that GetCSideClients
   makes, answered from the top-level windows (the children of the root window) of the X display.
   Built as libuser32.so beside the program's exe, where Mono finds it for "user32.dll". */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

typedef int (*CallBack)(int hwnd, int lParam);

static Display *display;

/* A window may close while it is looked at; its X error then only makes the call answer 0. */
static int ignore_error(Display *d, XErrorEvent *e)
{
    return 0;
}

static Display *open_display(void)
{
    if (!display && (display = XOpenDisplay(NULL)))
        XSetErrorHandler(ignore_error);
    return display;
}

int EnumWindows(CallBack callback, int lParam)
{
    Display *d = open_display();
    Window root, parent, *children = NULL;
    unsigned int count, i;
    if (!d || !XQueryTree(d, DefaultRootWindow(d), &root, &parent, &children, &count))
        return 0;
    for (i = 0; i < count && callback((int)children[i], lParam); i++)
        ;
    if (children)
        XFree(children);
    return 1;
}

static int copy(const char *text, char *buffer, int nMaxCount)
{
    int n = text ? (int)strlen(text) : 0;
    if (nMaxCount <= 0)
        return 0;
    if (n > nMaxCount - 1)
        n = nMaxCount - 1;
    memcpy(buffer, text ? text : "", n);
    buffer[n] = '\0';
    return n;
}

int GetClassName(int hWnd, char *lpClassName, int nMaxCount)
{
    Display *d = open_display();
    XClassHint hint = { NULL, NULL };
    int n;
    if (!d || !XGetClassHint(d, (Window)(unsigned int)hWnd, &hint))
        return copy(NULL, lpClassName, nMaxCount);
    n = copy(hint.res_class, lpClassName, nMaxCount);
    XFree(hint.res_name);
    XFree(hint.res_class);
    return n;
}

int GetWindowText(int hWnd, char *lpString, int nMaxCount)
{
    Display *d = open_display();
    char *name = NULL;
    int n;
    if (!d || !XFetchName(d, (Window)(unsigned int)hWnd, &name))
        return copy(NULL, lpString, nMaxCount);
    n = copy(name, lpString, nMaxCount);
    XFree(name);
    return n;
}
