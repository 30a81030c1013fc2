/* Stand-in for the native WriteFile.dll: Write(file, text) writes the text to the file, replacing it; backslashes in the path are taken as folder separators, as Windows does. Returns 1 on success, 0 on failure. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int Write(const char *arquivo, const char *texto)
{
    char *caminho = strdup(arquivo);
    for (char *c = caminho; *c; c++)
        if (*c == '\\')
            *c = '/';
    FILE *f = fopen(caminho, "wb");
    free(caminho);
    if (f == NULL)
        return 0;
    size_t n = strlen(texto);
    int ok = fwrite(texto, 1, n, f) == n;
    return fclose(f) == 0 && ok;
}
