/* Stands in for the vendor's Commpro.dll magnetic card reader library.
 * The card in the reader is the first line of $HARDDRIVER_DIR/card (default ./devices/card):
 * its track-2 text exactly as written, e.g. "=123=". ReadCard returns it, WriteCard replaces it. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

/* The managed side passes StringBuilders with room for 256 characters; a card line holds at most 255. */
#define TRACK_MAX 255

static void card_path(char *path, size_t size)
{
    const char *dir = getenv("HARDDRIVER_DIR");
    snprintf(path, size, "%s/card", dir && *dir ? dir : "devices");
}

int CommOpen(int nPort, int nBaud, int nByte, int nParity) { return 1; }
int CommClose(void) { return 1; }

/* 0 on success; -1 (track 2 left empty) when there is no card or its track does not fit. */
int ReadCard(int ReadMode, char *Track2Data, char *Track3Data)
{
    char path[4096], line[256];
    FILE *f;
    if (Track2Data) Track2Data[0] = '\0';
    if (Track3Data) Track3Data[0] = '\0';
    card_path(path, sizeof path);
    if (!Track2Data || !(f = fopen(path, "r"))) return -1;
    if (!fgets(line, sizeof line, f)) line[0] = '\0';
    fclose(f);
    line[strcspn(line, "\r\n")] = '\0';
    if (line[0] == '\0' || strlen(line) > TRACK_MAX) return -1;
    strcpy(Track2Data, line);
    return 0;
}

/* 0 on success, -1 if the card file cannot be written. Track 3 is ignored. */
int WriteCard(int WriteMode, char *Track2Data, char *Track3Data)
{
    char path[4096];
    const char *dir = getenv("HARDDRIVER_DIR");
    FILE *f;
    if (!Track2Data) return -1;
    mkdir(dir && *dir ? dir : "devices", 0777);
    card_path(path, sizeof path);
    if (!(f = fopen(path, "w"))) return -1;
    fprintf(f, "%s\n", Track2Data);
    return fclose(f) == 0 ? 0 : -1;
}
