/* Stands in for the vendor's jkp512.dll PIN pad library.
 * The PIN typed on the pad is the first line of $HARDDRIVER_DIR/pin (default ./devices/pin). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The managed side passes a default StringBuilder: room for 16 characters plus the terminator. */
#define PIN_MAX 16

int CommOpen(int nPort, int track) { return 1; }
int CommClose(void) { return 1; }

/* 0 on success; -1 (buffer left empty) when there is no PIN or it does not fit. */
int InputPass(char *rdata)
{
    char path[4096], line[256];
    const char *dir = getenv("HARDDRIVER_DIR");
    FILE *f;
    if (!rdata) return -1;
    rdata[0] = '\0';
    snprintf(path, sizeof path, "%s/pin", dir && *dir ? dir : "devices");
    if (!(f = fopen(path, "r"))) return -1;
    if (!fgets(line, sizeof line, f)) line[0] = '\0';
    fclose(f);
    line[strcspn(line, "\r\n")] = '\0';
    if (line[0] == '\0' || strlen(line) > PIN_MAX) return -1;
    strcpy(rdata, line);
    return 0;
}

int AgainInputPass(char *rdata) { return InputPass(rdata); }
