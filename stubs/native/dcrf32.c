/* Stand-in for dcrf32.dll, the driver of the M1 (Mifare Classic) card reader that DcCardfei.cs
 * calls through DllImport. It simulates a reader with one Mifare Classic 1K card on it: the card
 * is a 1024-byte file (16 sectors x 4 blocks x 16 bytes, the usual card dump layout) named by the
 * environment variable DCRF32_CARD, by default m1card.bin beside this library. No file: no card
 * on the reader. An empty file: a new card, made on first use with a random serial and the
 * factory keys FFFFFFFFFFFF. Block 0 holds the serial (bytes 0-3, BCC in byte 4) and cannot be
 * written; block 3 of each sector (the sector trailer) holds key A, the access bits and key B.
 * A block is read or written only after dc_authentication with the key of its sector that
 * dc_load_key put into the reader; a failed authentication drops the card back to idle. Only the
 * entry points DcCardfei declares, with the parameters it passes. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define BLOCKS 64
#define CARD_SIZE (BLOCKS * 16)
#define KEY_A 0
#define KEY_B 4

enum { ERR_HANDLE = -1, ERR_NOCARD = 1, ERR_AUTH = 4, ERR_PARAM = 5, ERR_IO = 6 };
enum { CARD_IDLE, CARD_ACTIVE, CARD_HALT };

static int next_handle = 1;
static int open_handles[16];
static unsigned char keys[2][16][6];      /* keys loaded into the reader: [A/B][sector] */
static int card_state = CARD_IDLE;
static int auth_sector = -1;              /* sector authenticated since the card was selected */

static int handle_ok(int icdev)
{
    for (int i = 0; i < 16; i++)
        if (open_handles[i] == icdev && icdev > 0) return 1;
    return 0;
}

static const char *card_path(void)
{
    static char path[4096];
    const char *env = getenv("DCRF32_CARD");
    if (env && *env) return env;
    Dl_info info;
    if (dladdr((void *)card_path, &info) && info.dli_fname) {
        strncpy(path, info.dli_fname, sizeof path - 32);
        path[sizeof path - 32] = 0;
        char *slash = strrchr(path, '/');
        if (slash) strcpy(slash + 1, "m1card.bin");
        else strcpy(path, "m1card.bin");
        return path;
    }
    return "m1card.bin";
}

static int save_card(const unsigned char *card)
{
    FILE *f = fopen(card_path(), "wb");
    if (!f) return ERR_IO;
    size_t n = fwrite(card, 1, CARD_SIZE, f);
    fclose(f);
    return n == CARD_SIZE ? 0 : ERR_IO;
}

/* Reads the card on the reader into card; an empty file becomes a new factory card. */
static int load_card(unsigned char *card)
{
    FILE *f = fopen(card_path(), "rb");
    if (!f) return ERR_NOCARD;
    size_t n = fread(card, 1, CARD_SIZE, f);
    fclose(f);
    if (n == CARD_SIZE) return 0;
    if (n != 0) return ERR_NOCARD;      /* not a 1K card */
    memset(card, 0, CARD_SIZE);
    FILE *r = fopen("/dev/urandom", "rb");
    if (!r || fread(card, 1, 4, r) != 4) { if (r) fclose(r); return ERR_IO; }
    fclose(r);
    card[4] = card[0] ^ card[1] ^ card[2] ^ card[3];
    card[5] = 0x08; card[6] = 0x04; card[7] = 0x00;        /* SAK, ATQA of a Mifare 1K */
    for (int s = 0; s < 16; s++) {
        unsigned char *t = card + (s * 4 + 3) * 16;
        memset(t, 0xFF, 6);
        t[6] = 0xFF; t[7] = 0x07; t[8] = 0x80; t[9] = 0x69;
        memset(t + 10, 0xFF, 6);
    }
    return save_card(card);
}

static unsigned long long serial_of(const unsigned char *card)
{
    return (unsigned long long)card[0] | (unsigned long long)card[1] << 8 |
           (unsigned long long)card[2] << 16 | (unsigned long long)card[3] << 24;
}

static int hexval(char c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'a' && c <= 'f') return c - 'a' + 10;
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    return -1;
}

static int parse_hex(const char *s, unsigned char *out, int bytes)
{
    if (!s || (int)strlen(s) < bytes * 2) return ERR_PARAM;
    for (int i = 0; i < bytes; i++) {
        int h = hexval(s[2 * i]), l = hexval(s[2 * i + 1]);
        if (h < 0 || l < 0) return ERR_PARAM;
        out[i] = (unsigned char)(h << 4 | l);
    }
    return 0;
}

static void to_hex(const unsigned char *in, int bytes, char *out)
{
    static const char digits[] = "0123456789ABCDEF";
    for (int i = 0; i < bytes; i++) {
        out[2 * i] = digits[in[i] >> 4];
        out[2 * i + 1] = digits[in[i] & 15];
    }
    out[2 * bytes] = 0;
}

/* Opens the reader on a port (100 = USB); returns the reader handle. */
int dc_init(short port, int baud)
{
    (void)port; (void)baud;
    for (int i = 0; i < 16; i++)
        if (open_handles[i] == 0) {
            open_handles[i] = next_handle++;
            return open_handles[i];
        }
    return ERR_HANDLE;
}

short dc_exit(int icdev)
{
    for (int i = 0; i < 16; i++)
        if (open_handles[i] == icdev && icdev > 0) { open_handles[i] = 0; return 0; }
    return ERR_HANDLE;
}

/* Switches the RF field off for msec milliseconds and on again: the card goes back to idle. */
short dc_reset(int icdev, unsigned int msec)
{
    if (!handle_ok(icdev)) return ERR_HANDLE;
    if (msec) usleep(msec * 1000);
    card_state = CARD_IDLE;
    auth_sector = -1;
    return 0;
}

/* mode 0: idle cards only, 1: all cards (a halted one too). */
short dc_request(int icdev, unsigned char mode, unsigned int *tagtype)
{
    unsigned char card[CARD_SIZE];
    if (!handle_ok(icdev)) return ERR_HANDLE;
    if (load_card(card) != 0) { card_state = CARD_IDLE; return ERR_NOCARD; }
    if (card_state == CARD_HALT && mode == 0) return ERR_NOCARD;
    if (tagtype) *tagtype = card[6] | card[7] << 8;
    return 0;
}

short dc_anticoll(int icdev, unsigned char bcnt, unsigned long long *snr)
{
    unsigned char card[CARD_SIZE];
    (void)bcnt;
    if (!handle_ok(icdev)) return ERR_HANDLE;
    if (load_card(card) != 0) { card_state = CARD_IDLE; return ERR_NOCARD; }
    if (snr) *snr = serial_of(card);
    return 0;
}

/* Request, anticollision and select in one: the card becomes active; returns its serial. */
short dc_card(int icdev, unsigned char mode, unsigned long long *snr)
{
    unsigned int tag;
    short st = dc_request(icdev, mode, &tag);
    if (st != 0) return st;
    st = dc_anticoll(icdev, 0, snr);
    if (st != 0) return st;
    card_state = CARD_ACTIVE;
    auth_sector = -1;
    return 0;
}

short dc_halt(int icdev)
{
    if (!handle_ok(icdev)) return ERR_HANDLE;
    if (card_state != CARD_ACTIVE) return ERR_NOCARD;
    card_state = CARD_HALT;
    auth_sector = -1;
    return 0;
}

short dc_beep(int icdev, unsigned int msec)
{
    (void)msec;
    return handle_ok(icdev) ? 0 : ERR_HANDLE;
}

static int key_slot(int mode)
{
    return mode == KEY_A ? 0 : mode == KEY_B ? 1 : -1;
}

short dc_load_key(int icdev, int mode, int secnr, const unsigned char *nkey)
{
    int slot = key_slot(mode);
    if (!handle_ok(icdev)) return ERR_HANDLE;
    if (slot < 0 || secnr < 0 || secnr > 15 || !nkey) return ERR_PARAM;
    memcpy(keys[slot][secnr], nkey, 6);
    return 0;
}

short dc_load_key_hex(int icdev, int mode, int secnr, const char *nkey)
{
    unsigned char key[6];
    if (parse_hex(nkey, key, 6) != 0) return ERR_PARAM;
    return dc_load_key(icdev, mode, secnr, key);
}

/* Checks the key loaded for the sector against the card's key A (mode 0) or key B (mode 4). */
short dc_authentication(int icdev, int mode, int secnr)
{
    unsigned char card[CARD_SIZE];
    int slot = key_slot(mode);
    if (!handle_ok(icdev)) return ERR_HANDLE;
    if (slot < 0 || secnr < 0 || secnr > 15) return ERR_PARAM;
    if (card_state != CARD_ACTIVE || load_card(card) != 0) return ERR_NOCARD;
    const unsigned char *trailer = card + (secnr * 4 + 3) * 16;
    if (memcmp(keys[slot][secnr], trailer + (slot ? 10 : 0), 6) != 0) {
        card_state = CARD_IDLE;
        auth_sector = -1;
        return ERR_AUTH;
    }
    auth_sector = secnr;
    return 0;
}

static int block_ready(int icdev, int adr, unsigned char *card)
{
    if (!handle_ok(icdev)) return ERR_HANDLE;
    if (adr < 0 || adr >= BLOCKS) return ERR_PARAM;
    if (card_state != CARD_ACTIVE || load_card(card) != 0) return ERR_NOCARD;
    if (auth_sector != adr / 4) return ERR_AUTH;
    return 0;
}

/* Reads the 16 bytes of a block; key A of a sector trailer reads as zeros, as on a real card.
 * A NUL follows the 16 bytes: the program reads into text buffers (StringBuilder), never into
 * its 16-byte array overload. */
short dc_read(int icdev, int adr, unsigned char *sdata)
{
    unsigned char card[CARD_SIZE];
    int st = block_ready(icdev, adr, card);
    if (st != 0) return st;
    memcpy(sdata, card + adr * 16, 16);
    if (adr % 4 == 3) memset(sdata, 0, 6);
    sdata[16] = 0;
    return 0;
}

short dc_read_hex(int icdev, int adr, char *sdata)
{
    unsigned char block[17];
    short st = dc_read(icdev, adr, block);
    if (st != 0) return st;
    to_hex(block, 16, sdata);
    return 0;
}

static short write_block(int icdev, int adr, const unsigned char *block)
{
    unsigned char card[CARD_SIZE];
    int st = block_ready(icdev, adr, card);
    if (st != 0) return st;
    if (adr == 0) return ERR_PARAM;       /* the manufacturer block is read-only */
    memcpy(card + adr * 16, block, 16);
    return save_card(card);
}

/* Writes a block. The program passes text: it is written up to its end (at most 16 bytes) and
 * the rest of the block is filled with zeros. */
short dc_write(int icdev, int adr, const unsigned char *sdata)
{
    unsigned char block[16] = {0};
    if (!sdata) return ERR_PARAM;
    for (int i = 0; i < 16 && sdata[i]; i++) block[i] = sdata[i];
    return write_block(icdev, adr, block);
}

short dc_write_hex(int icdev, int adr, const char *sdata)
{
    unsigned char block[16];
    if (parse_hex(sdata, block, 16) != 0) return ERR_PARAM;
    return write_block(icdev, adr, block);
}

/* Rewrites a sector trailer: key A, the access conditions of blocks 0-3 (b0..b3, each the bits
 * C1 C2 C3 as bit 2, 1, 0) and key B; the user byte (bk) is kept. */
short dc_changeb3(int icdev, int secnr, const unsigned char *keya, int b0, int b1, int b2, int b3,
                  int bk, const unsigned char *keyb)
{
    unsigned char card[CARD_SIZE];
    int b[4] = {b0, b1, b2, b3};
    unsigned c1 = 0, c2 = 0, c3 = 0;
    (void)bk;
    if (secnr < 0 || secnr > 15 || !keya || !keyb) return ERR_PARAM;
    int adr = secnr * 4 + 3;
    int st = block_ready(icdev, adr, card);
    if (st != 0) return st;
    for (int i = 0; i < 4; i++) {
        c1 |= ((b[i] >> 2) & 1) << i;
        c2 |= ((b[i] >> 1) & 1) << i;
        c3 |= (b[i] & 1) << i;
    }
    unsigned char *t = card + adr * 16;
    memcpy(t, keya, 6);
    t[6] = (unsigned char)((~c2 & 15) << 4 | (~c1 & 15));
    t[7] = (unsigned char)(c1 << 4 | (~c3 & 15));
    t[8] = (unsigned char)(c3 << 4 | c2);
    memcpy(t + 10, keyb, 6);
    return save_card(card);
}

/* a_hex: len hex digits of a become len/2 bytes in *hex; hex_a: len bytes of *hex become 2*len
 * hex digits in *a. The program declares the outputs as ref string, so each output is a
 * pointer to the text buffer, replaced by a new one (the old one is freed). */
int a_hex(const char *a, char **hex, short len)
{
    if (!a || !hex || len < 0 || len % 2 || (int)strlen(a) < len) return ERR_PARAM;
    char *out = malloc(len / 2 + 1);
    if (!out) return ERR_IO;
    if (parse_hex(a, (unsigned char *)out, len / 2) != 0) { free(out); return ERR_PARAM; }
    out[len / 2] = 0;
    free(*hex);
    *hex = out;
    return 0;
}

void hex_a(char **hex, char **a, int len)
{
    if (!hex || !*hex || !a || len < 0) return;
    char *out = malloc(2 * (size_t)len + 1);
    if (!out) return;
    to_hex((const unsigned char *)*hex, len, out);
    free(*a);
    *a = out;
}
