/*
 * Stand-in for the Windows API (kernel32.dll) under Mono: the two INI calls that
 * Program.ReadINI and Program.WriteINI make, GetPrivateProfileString and
 * WritePrivateProfileString, with the Windows behaviour they rely on. Sections and keys
 * match without regard to case, values are trimmed, a missing key or file gives the default,
 * a value is cut to the buffer, and a write makes the file, section or key it needs.
 * Backslashes in the path are read as '/'. App.config maps kernel32.dll to the library built
 * from this file (libkernel32.so), which the build puts beside ZenreTra.exe.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* Whole file as a string, or NULL when it cannot be read. */
static char *read_file(const char *path)
{
    char *p = unix_path(path), *data = NULL;
    FILE *f = fopen(p, "rb");
    long n;
    free(p);
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    data = malloc(n + 1);
    n = (long)fread(data, 1, n, f);
    data[n] = '\0';
    fclose(f);
    return data;
}

/* Trims [*s, *e) of blanks and line ends. */
static void trim(const char **s, const char **e)
{
    while (*s < *e && isspace((unsigned char)**s))
        (*s)++;
    while (*e > *s && isspace((unsigned char)(*e)[-1]))
        (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/*
 * Finds key in section. On return *sec_end is the end of the section's last non-blank line
 * (NULL when the section is missing); a found key sets *line and *line_end to its line
 * and *val and *val_end to its trimmed value, and returns 1.
 */
static int find_key(const char *data, const char *section, const char *key,
                    const char **sec_end, const char **line, const char **line_end,
                    const char **val, const char **val_end)
{
    const char *p = data;
    int in_section = 0;
    *sec_end = NULL;
    while (*p) {
        const char *eol = strchr(p, '\n'), *s = p, *e, *eq;
        if (!eol)
            eol = p + strlen(p);
        e = eol;
        trim(&s, &e);
        if (s < e && *s == '[') {
            const char *ns = s + 1, *ne = memchr(s, ']', e - s);
            if (in_section)
                return 0;
            if (ne) {
                trim(&ns, &ne);
                in_section = same(ns, ne, section);
                if (in_section)
                    *sec_end = e;
            }
        } else if (in_section && s < e) {
            *sec_end = e;
            eq = memchr(s, '=', e - s);
            if (eq) {
                const char *ks = s, *ke = eq;
                trim(&ks, &ke);
                if (same(ks, ke, key)) {
                    *line = p;
                    *line_end = eol;
                    *val = eq + 1;
                    *val_end = e;
                    trim(val, val_end);
                    return 1;
                }
            }
        }
        p = *eol ? eol + 1 : eol;
    }
    return 0;
}

int GetPrivateProfileString(const char *app, const char *key, const char *def,
                            char *buffer, int size, const char *file)
{
    char *data = read_file(file);
    const char *sec_end, *line, *line_end, *val, *val_end;
    size_t n;
    if (size <= 0)
        return 0;
    if (!def)
        def = "";
    if (!data || !app || !key || !find_key(data, app, key, &sec_end, &line, &line_end, &val, &val_end)) {
        val = def;
        val_end = def + strlen(def);
        trim(&val, &val_end);
    }
    n = (size_t)(val_end - val);
    if (n > (size_t)size - 1)
        n = (size_t)size - 1;
    memcpy(buffer, val, n);
    buffer[n] = '\0';
    free(data);
    return (int)n;
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    char *data = read_file(file), *path;
    const char *sec_end, *line, *line_end, *val, *val_end;
    FILE *f;
    if (!app || !key)
        return 0;
    if (!value)
        value = "";
    if (!data)
        data = strdup("");
    path = unix_path(file);
    f = fopen(path, "wb");
    free(path);
    if (!f) {
        free(data);
        return 0;
    }
    if (find_key(data, app, key, &sec_end, &line, &line_end, &val, &val_end)) {
        fwrite(data, 1, line - data, f);
        fprintf(f, "%s=%s%s", key, value, line_end[0] == '\n' && line_end[-1] == '\r' ? "\r" : "");
        fputs(line_end, f);
    } else if (sec_end) {
        const char *rest = strchr(sec_end, '\n');
        rest = rest ? rest + 1 : sec_end + strlen(sec_end);
        fwrite(data, 1, rest - data, f);
        if (rest > data && rest[-1] != '\n')
            fputs("\n", f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(rest, f);
    } else {
        size_t n = strlen(data);
        fputs(data, f);
        if (n > 0 && data[n - 1] != '\n')
            fputs("\n", f);
        fprintf(f, "[%s]\n%s=%s\n", app, key, value);
    }
    fclose(f);
    free(data);
    return 1;
}
