/* Stand-in for the native WriteFile.dll: Write(file, text) writes the text to the file, replacing it. Returns 1 on success, 0 on failure. */
#include <stdio.h>
#include <string.h>

int Write(const char *arquivo, const char *texto)
{
    FILE *f = fopen(arquivo, "wb");
    if (f == NULL)
        return 0;
    size_t n = strlen(texto);
    int ok = fwrite(texto, 1, n, f) == n;
    return fclose(f) == 0 && ok;
}
