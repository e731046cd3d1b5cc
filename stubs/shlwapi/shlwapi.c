/*
 * Stand-in for the Windows shlwapi.dll call that ConfigManagement (075) makes: StrCmpLogicalW,
 * the natural order of two texts that its set and field lists sort by ("a2" before "a10").
 * Runs of digits compare by their number (leading zeros aside), other characters one by one with
 * ASCII letters in either case alike. Returns -1, 0 or 1. Mono passes the strings as UTF-16.
 * Built by build.sh into bin/libshlwapi.so; the .dll.config beside it maps shlwapi.dll for Mono.
 */
#include <stdint.h>

static int is_digit(uint16_t c) { return c >= '0' && c <= '9'; }

static uint16_t fold(uint16_t c) { return (c >= 'A' && c <= 'Z') ? (uint16_t)(c + 32) : c; }

int StrCmpLogicalW(const uint16_t *a, const uint16_t *b)
{
    if (!a || !b)
        return a == b ? 0 : (a ? 1 : -1);
    while (*a && *b) {
        if (is_digit(*a) && is_digit(*b)) {
            const uint16_t *ea, *eb;
            while (*a == '0') a++;
            while (*b == '0') b++;
            for (ea = a; is_digit(*ea); ea++) ;
            for (eb = b; is_digit(*eb); eb++) ;
            if (ea - a != eb - b)
                return ea - a < eb - b ? -1 : 1;
            for (; a < ea; a++, b++)
                if (*a != *b)
                    return *a < *b ? -1 : 1;
            continue;
        }
        if (fold(*a) != fold(*b))
            return fold(*a) < fold(*b) ? -1 : 1;
        a++;
        b++;
    }
    return *a ? 1 : (*b ? -1 : 0);
}
