/* Stand-in for the Windows DLL calls that Mono lacks: kernel32 GetPrivateProfileString and
 * WritePrivateProfileString (real INI reading and writing; '\' in a path is read as '/') and user32
 * HideCaret (returns true). Built by gcc into libwinapi.so and mapped with <dllmap> in App.config. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

#define LINE_MAX_LEN 4096

static void unix_path(const char *path, char *out, size_t size)
{
    size_t i;
    for (i = 0; path[i] && i + 1 < size; i++)
        out[i] = path[i] == '\\' ? '/' : path[i];
    out[i] = '\0';
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

/* Section name of a "[name]" line, or NULL. */
static char *section_of(char *line)
{
    char *s = trim(line), *close;
    if (*s != '[' || !(close = strchr(s, ']'))) return NULL;
    *close = '\0';
    return trim(s + 1);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    char path[LINE_MAX_LEN], line[LINE_MAX_LEN], *name, *eq;
    const char *value = def ? def : "";
    int in_section = 0;
    FILE *f;

    unix_path(file, path, sizeof path);
    if ((f = fopen(path, "r")) != NULL)
    {
        while (fgets(line, sizeof line, f))
        {
            if ((name = section_of(line)) != NULL) { in_section = strcasecmp(name, section) == 0; continue; }
            if (!in_section || !(eq = strchr(line, '='))) continue;
            *eq = '\0';
            if (strcasecmp(trim(line), key) == 0) { value = trim(eq + 1); break; }
        }
    }
    if (size > 0)
    {
        strncpy(ret, value, size - 1);
        ret[size - 1] = '\0';
    }
    if (f) fclose(f);
    return size > 0 ? (int)strlen(ret) : 0;
}

/* Rewrites the file with key=value set in its section (section and key added when missing). */
long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char path[LINE_MAX_LEN], line[LINE_MAX_LEN], copy[LINE_MAX_LEN], *name, *eq;
    char *out = NULL;
    size_t out_len = 0;
    int in_section = 0, seen_section = 0, done = 0;
    FILE *f, *mem = open_memstream(&out, &out_len);

    unix_path(file, path, sizeof path);
    if ((f = fopen(path, "r")) != NULL)
    {
        while (fgets(line, sizeof line, f))
        {
            strcpy(copy, line);
            if ((name = section_of(copy)) != NULL)
            {
                /* leaving the section without meeting the key: add it at the section's end */
                if (in_section && !done) { fprintf(mem, "%s=%s\n", key, value); done = 1; }
                in_section = strcasecmp(name, section) == 0;
                seen_section |= in_section;
            }
            else if (in_section && !done && (eq = strchr(copy, '=')) != NULL)
            {
                *eq = '\0';
                if (strcasecmp(trim(copy), key) == 0)
                {
                    fprintf(mem, "%s=%s\n", key, value);
                    done = 1;
                    continue;
                }
            }
            fputs(line, mem);
            if (line[strlen(line) - 1] != '\n') fputc('\n', mem);
        }
        fclose(f);
    }
    if (!done)
    {
        if (!seen_section) fprintf(mem, "[%s]\n", section);
        fprintf(mem, "%s=%s\n", key, value);
    }
    fclose(mem);
    if ((f = fopen(path, "w")) != NULL)
    {
        fwrite(out, 1, out_len, f);
        fclose(f);
    }
    free(out);
    return f != NULL;
}

int HideCaret(void *window)
{
    (void)window;
    return 1;
}
