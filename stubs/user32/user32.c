/*
 * Stand-in for the Windows user32.dll calls that QuareTix (008) makes: FindWindow and
 * FlashWindow. Mono has no user32; this one answers from the windows that really exist on the
 * X display named by $DISPLAY, so QuareTix's wait loops end when the export program's window has
 * closed. A window handle is the X window id; 0 is no window.
 * A title matches _NET_WM_NAME, else WM_NAME. The class "#32770", the Windows dialog class,
 * the only one QuareTix names, matches dialog windows: those transient for another window.
 * FlashWindow sets (bInvert) or clears the window's urgency hint,
 * which is how a window asks for attention under X, and returns whether it was set before.
 * Built by build.sh into bin/libuser32.so; QuareTix.exe.config maps User32.dll to it for Mono.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <xcb/xcb.h>

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static xcb_connection_t *conn;
static xcb_window_t root;

static int connect_display(void)
{
    if (conn == NULL) {
        int screen_number;
        xcb_connection_t *c = xcb_connect(NULL, &screen_number);
        if (xcb_connection_has_error(c)) {
            xcb_disconnect(c);
            return 0;
        }
        xcb_screen_iterator_t it = xcb_setup_roots_iterator(xcb_get_setup(c));
        for (; screen_number > 0 && it.rem; screen_number--)
            xcb_screen_next(&it);
        root = it.data->root;
        conn = c;
    }
    return 1;
}

static xcb_atom_t atom(const char *name)
{
    xcb_intern_atom_reply_t *r = xcb_intern_atom_reply(conn, xcb_intern_atom(conn, 0, strlen(name), name), NULL);
    xcb_atom_t a = r ? r->atom : XCB_ATOM_NONE;
    free(r);
    return a;
}

/* The property's bytes, 0-terminated, or NULL when the window or the property is gone. */
static char *property(xcb_window_t w, xcb_atom_t prop, xcb_atom_t type, int *length)
{
    xcb_get_property_reply_t *r = xcb_get_property_reply(conn, xcb_get_property(conn, 0, w, prop, type, 0, 1024), NULL);
    char *value = NULL;
    if (r != NULL && r->format != 0) {
        *length = xcb_get_property_value_length(r);
        value = malloc(*length + 1);
        memcpy(value, xcb_get_property_value(r), *length);
        value[*length] = 0;
    }
    free(r);
    return value;
}

static int title_is(xcb_window_t w, const char *title)
{
    int length;
    char *name = property(w, atom("_NET_WM_NAME"), atom("UTF8_STRING"), &length);
    if (name == NULL)
        name = property(w, XCB_ATOM_WM_NAME, XCB_ATOM_STRING, &length);
    int same = name != NULL && strcmp(name, title) == 0;
    free(name);
    return same;
}

static int class_is(xcb_window_t w, const char *cls)
{
    int length;
    if (strcmp(cls, "#32770") != 0)
        return 0;
    char *value = property(w, XCB_ATOM_WM_TRANSIENT_FOR, XCB_ATOM_WINDOW, &length);
    int dialog = value != NULL && length >= 4 && *(uint32_t *)value != 0;
    free(value);
    return dialog;
}

static int matches(xcb_window_t w, const char *cls, const char *title)
{
    return (title == NULL || title_is(w, title)) && (cls == NULL || class_is(w, cls));
}

/* The first window under parent that matches; with deep set, the
 * windows below the children are searched too (a reparenting window manager puts the program's
 * window one level down). */
static xcb_window_t find(xcb_window_t parent, const char *cls, const char *title, int deep)
{
    xcb_query_tree_reply_t *tree = xcb_query_tree_reply(conn, xcb_query_tree(conn, parent), NULL);
    xcb_window_t found = 0;
    if (tree == NULL)
        return 0;
    xcb_window_t *children = xcb_query_tree_children(tree);
    int count = xcb_query_tree_children_length(tree);
    for (int i = 0; i < count && found == 0; i++) {
        if (matches(children[i], cls, title))
            found = children[i];
        else if (deep)
            found = find(children[i], cls, title, 0);
    }
    free(tree);
    return found;
}

int32_t FindWindow(const char *lpClassName, const char *lpWindowName)
{
    xcb_window_t found = 0;
    pthread_mutex_lock(&lock);
    if (connect_display())
        found = find(root, lpClassName, lpWindowName, 1);
    pthread_mutex_unlock(&lock);
    return (int32_t)found;
}

int32_t FlashWindow(int32_t hwnd, int32_t bInvert)
{
    const uint32_t urgency = 1 << 8;   /* XUrgencyHint in the flags word of WM_HINTS */
    int was_set = 0, length = 0;
    pthread_mutex_lock(&lock);
    if (hwnd != 0 && connect_display()) {
        uint32_t hints[9] = { 0 };
        char *value = property((xcb_window_t)hwnd, XCB_ATOM_WM_HINTS, XCB_ATOM_WM_HINTS, &length);
        if (value != NULL)
            memcpy(hints, value, length < (int)sizeof hints ? length : (int)sizeof hints);
        free(value);
        was_set = (hints[0] & urgency) != 0;
        hints[0] = bInvert ? hints[0] | urgency : hints[0] & ~urgency;
        xcb_change_property(conn, XCB_PROP_MODE_REPLACE, (xcb_window_t)hwnd, XCB_ATOM_WM_HINTS, XCB_ATOM_WM_HINTS, 32, 9, hints);
        xcb_flush(conn);
    }
    pthread_mutex_unlock(&lock);
    return was_set;
}
