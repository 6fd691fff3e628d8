/*
 * Stand-in for Windows' winscard.dll (PC/SC) on Linux, where no card reader is at hand.
 * stubs/stubs.targets builds it into libwinscard.so beside the example's and the tests'
 * assemblies, where Mono loads it for "winscard.dll". It exports the six functions that
 * FormMNRead calls, with Windows' types, and holds one reader with a My Number card made from
 * the text file that the environment variable STUB_CARD names:
 *   STUB_CARD unset         -> no reader
 *   the file is missing     -> a reader with no card
 *   else                    -> the card, from the lines pin=, number=, name=, address=, birth=, sex=
 * The card answers SELECT FILE (the 券面事項入力補助AP, EF 0011, 0001 and 0002), VERIFY (3 tries,
 * kept for the process) and READ BINARY (after a good VERIFY) with the EFs built from the file:
 *   EF 0001: FF 40 len number
 *   EF 0002: FF 20 82 hh ll { DF21 header, DF22 name, DF23 address, DF24 birth, DF25 sex }
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <uchar.h>

typedef int32_t LONG;
typedef uint32_t DWORD;
typedef uintptr_t SCARDCONTEXT;
typedef uintptr_t SCARDHANDLE;

#define SCARD_S_SUCCESS 0
#define SCARD_E_INSUFFICIENT_BUFFER ((LONG)0x80100008)
#define SCARD_E_UNKNOWN_READER ((LONG)0x80100009)
#define SCARD_E_NO_SMARTCARD ((LONG)0x8010000C)
#define SCARD_E_NO_READERS_AVAILABLE ((LONG)0x8010002E)

static const char16_t READERS[] = u"Stub Card Reader 0\0";  /* multi-string: ends with two NULs */
static const unsigned char AID[] = { 0xD3, 0x92, 0x10, 0x00, 0x31, 0x00, 0x01, 0x01, 0x04, 0x08 };

static char pin[64];
static unsigned char ef_number[128], ef_basic[4096];
static size_t number_size, basic_size;
static int ap_selected, current_ef, verified;
static int tries = 3;

/* Appends a TLV with a BER length (1, 81 xx or 82 xx xx). */
static size_t put_tlv(unsigned char *out, unsigned tag, const char *value)
{
    size_t n = 0, len = strlen(value);
    out[n++] = tag >> 8;
    out[n++] = tag & 0xFF;
    if (len >= 0x100) { out[n++] = 0x82; out[n++] = len >> 8; }
    else if (len >= 0x80) out[n++] = 0x81;
    out[n++] = len & 0xFF;
    memcpy(out + n, value, len);
    return n + len;
}

/* Reads the card file; returns 0 when it is missing. */
static int load_card(const char *path)
{
    char line[1024], number[64] = "", name[512] = "", address[1024] = "", birth[64] = "", sex[16] = "";
    unsigned char inner[sizeof ef_basic];
    size_t n = 0;
    FILE *f = fopen(path, "r");
    if (!f) return 0;
    pin[0] = 0;
    while (fgets(line, sizeof line, f)) {
        char *eq = strchr(line, '='), *value;
        if (!eq) continue;
        *eq = 0;
        value = eq + 1;
        value[strcspn(value, "\r\n")] = 0;
        if (!strcmp(line, "pin")) snprintf(pin, sizeof pin, "%s", value);
        else if (!strcmp(line, "number")) snprintf(number, sizeof number, "%s", value);
        else if (!strcmp(line, "name")) snprintf(name, sizeof name, "%s", value);
        else if (!strcmp(line, "address")) snprintf(address, sizeof address, "%s", value);
        else if (!strcmp(line, "birth")) snprintf(birth, sizeof birth, "%s", value);
        else if (!strcmp(line, "sex")) snprintf(sex, sizeof sex, "%s", value);
    }
    fclose(f);

    number_size = put_tlv(ef_number, 0xFF40, number);
    n += put_tlv(inner + n, 0xDF21, "\x04");  /* header: the number of fields that follow */
    n += put_tlv(inner + n, 0xDF22, name);
    n += put_tlv(inner + n, 0xDF23, address);
    n += put_tlv(inner + n, 0xDF24, birth);
    n += put_tlv(inner + n, 0xDF25, sex);
    ef_basic[0] = 0xFF; ef_basic[1] = 0x20; ef_basic[2] = 0x82;
    ef_basic[3] = n >> 8; ef_basic[4] = n & 0xFF;
    memcpy(ef_basic + 5, inner, n);
    basic_size = n + 5;
    return 1;
}

LONG SCardEstablishContext(DWORD scope, const void *reserved1, const void *reserved2, SCARDCONTEXT *context)
{
    *context = 1;
    return SCARD_S_SUCCESS;
}

LONG SCardReleaseContext(SCARDCONTEXT context)
{
    return SCARD_S_SUCCESS;
}

LONG SCardListReadersW(SCARDCONTEXT context, const char16_t *groups, char16_t *readers, DWORD *length)
{
    DWORD needed = sizeof READERS / sizeof READERS[0];
    if (!getenv("STUB_CARD")) return SCARD_E_NO_READERS_AVAILABLE;
    if (readers) {
        if (*length < needed) return SCARD_E_INSUFFICIENT_BUFFER;
        memcpy(readers, READERS, sizeof READERS);
    }
    *length = needed;
    return SCARD_S_SUCCESS;
}

LONG SCardConnectW(SCARDCONTEXT context, const char16_t *reader, DWORD share, DWORD protocols,
                   SCARDHANDLE *card, DWORD *active_protocol)
{
    const char *path = getenv("STUB_CARD");
    if (!path) return SCARD_E_UNKNOWN_READER;
    if (!load_card(path)) return SCARD_E_NO_SMARTCARD;
    ap_selected = current_ef = verified = 0;
    *card = 1;
    *active_protocol = 2;  /* T=1 */
    return SCARD_S_SUCCESS;
}

LONG SCardDisconnect(SCARDHANDLE card, DWORD disposition)
{
    return SCARD_S_SUCCESS;
}

/* Runs one APDU; writes the answer's data to out and returns its status word. */
static unsigned apdu(const unsigned char *c, DWORD len, unsigned char *out, size_t *out_len)
{
    size_t lc = len > 5 ? c[4] : 0;
    *out_len = 0;
    if (len < 4) return 0x6700;
    switch (c[1]) {
    case 0xA4:  /* SELECT FILE */
        if (c[2] == 0x04 && lc == sizeof AID && !memcmp(c + 5, AID, lc)) {
            ap_selected = 1;
            current_ef = 0;
            return 0x9000;
        }
        if (c[2] == 0x02 && lc == 2 && ap_selected) {
            int ef = c[5] << 8 | c[6];
            if (ef == 0x0011 || ef == 0x0001 || ef == 0x0002) {
                current_ef = ef;
                return 0x9000;
            }
        }
        return 0x6A82;
    case 0x20:  /* VERIFY */
        if (current_ef != 0x0011) return 0x6986;
        if (tries == 0) return 0x6983;
        if (lc == strlen(pin) && !memcmp(c + 5, pin, lc)) {
            tries = 3;
            verified = 1;
            return 0x9000;
        }
        tries--;
        verified = 0;
        return 0x63C0 | tries;
    case 0xB0: {  /* READ BINARY */
        const unsigned char *ef = current_ef == 0x0001 ? ef_number : ef_basic;
        size_t size = current_ef == 0x0001 ? number_size : basic_size;
        size_t offset = (c[2] & 0x7F) << 8 | c[3], le = (len > 4 && c[4]) ? c[4] : 256;
        if (!verified) return 0x6982;
        if (current_ef != 0x0001 && current_ef != 0x0002) return 0x6986;
        if (offset > size) return 0x6B00;
        *out_len = size - offset < le ? size - offset : le;
        memcpy(out, ef + offset, *out_len);
        return 0x9000;
    }
    default:
        return 0x6D00;
    }
}

LONG SCardTransmit(SCARDHANDLE card, const void *send_pci, const unsigned char *send, DWORD send_len,
                   void *recv_pci, unsigned char *recv, DWORD *recv_len)
{
    unsigned char data[256];
    size_t n;
    unsigned sw = apdu(send, send_len, data, &n);
    if (*recv_len < n + 2) return SCARD_E_INSUFFICIENT_BUFFER;
    memcpy(recv, data, n);
    recv[n] = sw >> 8;
    recv[n + 1] = sw & 0xFF;
    *recv_len = n + 2;
    return SCARD_S_SUCCESS;
}
