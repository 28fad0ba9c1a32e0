/*
 * Stand-in for Windows' winmm (sound playing and recording), which this platform lacks.
 * It is no sound device: PlaySound prints which file it would play, and the MCI recorder
 * saves a silent PCM WAV as long as the recording lasted. Mapped to winmm.DLL / winmm.dll
 * by the program's CalmeFen.exe.config.
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <time.h>

#define SND_ASYNC 0x0001
#define RATE 11025
#define SLOTS 8

/* PlaySound(path, hmod, flags): path is UTF-16. True when the file is a WAV file. */
int PlaySound(const uint16_t *sound, void *hmod, int flags)
{
    char path[4096];
    size_t n = 0;
    for (; sound && *sound && n < sizeof path - 4; sound++) {
        uint32_t c = *sound;
        if (c >= 0xD800 && c < 0xDC00 && sound[1] >= 0xDC00 && sound[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++sound - 0xDC00);
        if (c < 0x80) path[n++] = (char)c;
        else if (c < 0x800) { path[n++] = 0xC0 | c >> 6; path[n++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { path[n++] = 0xE0 | c >> 12; path[n++] = 0x80 | (c >> 6 & 0x3F); path[n++] = 0x80 | (c & 0x3F); }
        else { path[n++] = 0xF0 | c >> 18; path[n++] = 0x80 | (c >> 12 & 0x3F); path[n++] = 0x80 | (c >> 6 & 0x3F); path[n++] = 0x80 | (c & 0x3F); }
    }
    path[n] = 0;
    char head[12] = {0};
    FILE *f = fopen(path, "rb");
    int wav = f && fread(head, 1, 12, f) == 12 && !memcmp(head, "RIFF", 4) && !memcmp(head + 8, "WAVE", 4);
    if (f) fclose(f);
    printf("winmm: PlaySound %s %s%s\n", path, (flags & SND_ASYNC) ? "async" : "sync", wav ? "" : " (not a WAV file)");
    fflush(stdout);
    return wav;
}

static double now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

static struct { char alias[64]; double start; int recording; } slot[SLOTS];

static int find(const char *alias)
{
    for (int i = 0; i < SLOTS; i++)
        if (slot[i].alias[0] && !strcmp(slot[i].alias, alias)) return i;
    return -1;
}

static void put32(unsigned char *p, uint32_t v) { p[0] = v; p[1] = v >> 8; p[2] = v >> 16; p[3] = v >> 24; }

/* Writes a silent 16-bit mono PCM WAV of the given length in seconds. */
static int save(const char *path, double seconds)
{
    uint32_t bytes = (uint32_t)(seconds * RATE) * 2;
    unsigned char h[44];
    memcpy(h, "RIFF", 4); put32(h + 4, 36 + bytes); memcpy(h + 8, "WAVEfmt ", 8);
    put32(h + 16, 16); h[20] = 1; h[21] = 0; h[22] = 1; h[23] = 0;
    put32(h + 24, RATE); put32(h + 28, RATE * 2); h[32] = 2; h[33] = 0; h[34] = 16; h[35] = 0;
    memcpy(h + 36, "data", 4); put32(h + 40, bytes);
    FILE *f = fopen(path, "wb");
    if (!f) return 0;
    fwrite(h, 1, sizeof h, f);
    static const char zero[4096];
    for (uint32_t left = bytes; left > 0; left -= left < sizeof zero ? left : sizeof zero)
        fwrite(zero, 1, left < sizeof zero ? left : sizeof zero, f);
    fclose(f);
    return 1;
}

/*
 * mciSendStringA: the commands Util sends, by alias: "open new Type waveaudio Alias X",
 * "record X", "save X "path"" and "close X". 0 on success, an MCI error number otherwise.
 */
int mciSendStringA(const char *command, char *ret, int length, int callback)
{
    char alias[64], path[4096];
    int i;
    if (sscanf(command, "open new Type waveaudio Alias %63s", alias) == 1) {
        if (find(alias) >= 0) return 289;              /* MCIERR_DUPLICATE_ALIAS */
        for (i = 0; i < SLOTS && slot[i].alias[0]; i++) ;
        if (i == SLOTS) return 263;
        strcpy(slot[i].alias, alias);
        slot[i].recording = 0;
        return 0;
    }
    if (sscanf(command, "record %63s", alias) == 1) {
        if ((i = find(alias)) < 0) return 263;         /* MCIERR_INVALID_DEVICE_NAME */
        slot[i].recording = 1;
        slot[i].start = now();
        return 0;
    }
    if (sscanf(command, "save %63s \"%4095[^\"]\"", alias, path) == 2) {
        if ((i = find(alias)) < 0) return 263;
        double seconds = slot[i].recording ? now() - slot[i].start : 0;
        if (!save(path, seconds)) return 286;          /* MCIERR_FILE_NOT_SAVED */
        printf("winmm: saved %.1f s of recording to %s\n", seconds, path);
        fflush(stdout);
        return 0;
    }
    if (sscanf(command, "close %63s", alias) == 1) {
        if ((i = find(alias)) < 0) return 263;
        slot[i].alias[0] = 0;
        return 0;
    }
    return 261;                                        /* MCIERR_UNRECOGNIZED_COMMAND */
}
