/* Stand-in for the Windows kernel32 INI API: GetPrivateProfileString, as CommonLib.Common calls it
   ([DllImport("kernel32")], strings as UTF-8 char*, a writable buffer of `size` chars).
   Returns the number of chars copied. A missing file, section or key gives the default.
   Section and key names match case-insensitively; names and values are trimmed; lines starting
   with ';' are comments. */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = '\0';
    return s;
}

static int copy_out(const char *src, char *buf, int size)
{
    int n;
    if (buf == NULL || size <= 0) return 0;
    n = (int)strlen(src ? src : "");
    if (n > size - 1) n = size - 1;
    memcpy(buf, src ? src : "", n);
    buf[n] = '\0';
    return n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buf, int size, const char *path)
{
    char line[4096];
    int in_section = 0, result = -1;
    FILE *f = path ? fopen(path, "r") : NULL;
    if (f == NULL || section == NULL || key == NULL) {
        if (f) fclose(f);
        return copy_out(def, buf, size);
    }
    while (result < 0 && fgets(line, sizeof line, f)) {
        char *s = line, *eq;
        if (strncmp(s, "\xEF\xBB\xBF", 3) == 0) s += 3;
        s = trim(s);
        if (*s == ';' || *s == '\0') continue;
        if (*s == '[') {
            char *end = strchr(s, ']');
            if (end) *end = '\0';
            in_section = strcasecmp(trim(s + 1), section) == 0;
            continue;
        }
        if (!in_section || (eq = strchr(s, '=')) == NULL) continue;
        *eq = '\0';
        if (strcasecmp(trim(s), key) == 0)
            result = copy_out(trim(eq + 1), buf, size);
    }
    fclose(f);
    return result < 0 ? copy_out(def, buf, size) : result;
}
