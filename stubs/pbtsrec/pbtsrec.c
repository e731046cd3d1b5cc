/*
 * Stand-in for pbtsrec.dll/pbtsrec.so, the native tool that PbtSrec (129) calls to turn codeplug
 * data into an S-record image for flashing. The vendor tool can't be had here; this small
 * replacement does the conversion itself. The configuration is a text file of "KEY = VALUE" lines
 * ('#' or ';' starts a comment):
 *   OUTPUT  = file that PbtStart writes (relative to the configuration's folder)
 *   ADDRESS = address where the image starts in the radio's memory (default 0)
 *   SIZE    = bytes of memory from ADDRESS that the image may fill (default: no limit)
 *   MODEL   = S19, S28 or S37: 16-, 24- or 32-bit address records (default S37)
 *   LINE    = data bytes per record, 1 to 250 (default 32)
 *   HEADER  = text of an S0 record put first (default: none)
 * PbtStart reads the data file as a binary image; PbtStartSA reads S1/S2/S3 records whose
 * addresses are offsets into the image. Both write the image from ADDRESS with a count record
 * (S5, or S6 past 65535 records) and a termination record. ishVersion, the version of the packed image, changes nothing
 * in this conversion. Results: 0 done, 1 bad configuration, 2 bad data, 3 image larger than
 * SIZE, 4 output not written.
 * Built by build.sh into bin/libpbtsrec.so; PbtSrec.dll.config maps both names to it for Mono.
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    char output[1024], header[256];
    uint32_t address;
    uint64_t size;
    int address_bytes, line;
} config;

typedef struct {
    uint32_t address;
    int length;
    uint8_t data[255];
} record;

typedef struct {
    char *text;
    size_t length, capacity;
    unsigned long records;
} srec_text;

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = 0;
    return s;
}

static int read_config(const char *path, config *cfg)
{
    char line[1300];
    FILE *f = path ? fopen(path, "r") : NULL;
    if (!f) return 1;
    memset(cfg, 0, sizeof(*cfg));
    cfg->address_bytes = 4;
    cfg->line = 32;
    while (fgets(line, sizeof(line), f)) {
        char *comment = strpbrk(line, "#;"), *eq, *key, *value;
        if (comment) *comment = 0;
        eq = strchr(line, '=');
        if (!eq) continue;
        *eq = 0;
        key = trim(line);
        value = trim(eq + 1);
        if (strcasecmp(key, "OUTPUT") == 0) {
            const char *slash = strrchr(path, '/');
            if (value[0] != '/' && slash) {
                snprintf(cfg->output, sizeof(cfg->output), "%.*s/%s", (int)(slash - path), path, value);
            } else {
                snprintf(cfg->output, sizeof(cfg->output), "%s", value);
            }
        } else if (strcasecmp(key, "ADDRESS") == 0) {
            cfg->address = (uint32_t)strtoul(value, NULL, 0);
        } else if (strcasecmp(key, "SIZE") == 0) {
            cfg->size = strtoull(value, NULL, 0);
        } else if (strcasecmp(key, "MODEL") == 0) {
            if (strcasecmp(value, "S19") == 0) cfg->address_bytes = 2;
            else if (strcasecmp(value, "S28") == 0) cfg->address_bytes = 3;
            else if (strcasecmp(value, "S37") == 0) cfg->address_bytes = 4;
            else { fclose(f); return 1; }
        } else if (strcasecmp(key, "LINE") == 0) {
            cfg->line = atoi(value);
            if (cfg->line < 1 || cfg->line > 250) { fclose(f); return 1; }
        } else if (strcasecmp(key, "HEADER") == 0) {
            snprintf(cfg->header, sizeof(cfg->header), "%s", value);
        }
    }
    fclose(f);
    return 0;
}

static void append_record(srec_text *out, char type, int address_bytes, uint32_t address, const uint8_t *data, int n)
{
    int count = address_bytes + n + 1, sum = count, i;
    if (out->length + 2 * count + 8 > out->capacity) {
        out->capacity = out->capacity * 2 + 2 * count + 1024;
        out->text = realloc(out->text, out->capacity);
    }
    out->length += (size_t)sprintf(out->text + out->length, "S%c%02X", type, count);
    for (i = address_bytes - 1; i >= 0; i--) {
        int b = (int)((address >> (8 * i)) & 0xFF);
        sum += b;
        out->length += (size_t)sprintf(out->text + out->length, "%02X", b);
    }
    for (i = 0; i < n; i++) {
        sum += data[i];
        out->length += (size_t)sprintf(out->text + out->length, "%02X", data[i]);
    }
    out->length += (size_t)sprintf(out->text + out->length, "%02X\r\n", (~sum) & 0xFF);
    if (type >= '1' && type <= '3') out->records++;
}

static int compare_records(const void *a, const void *b)
{
    uint32_t x = ((const record *)a)->address, y = ((const record *)b)->address;
    return x < y ? -1 : x > y;
}

/* Writes the image, given as records of offsets into it, at the configured address. */
static int build(const config *cfg, record *records, size_t count, srec_text *out)
{
    static const char data_type[] = { 0, 0, '1', '2', '3' }, end_type[] = { 0, 0, '9', '8', '7' };
    uint8_t line[250];
    uint64_t limit = 1ull << (8 * cfg->address_bytes);
    uint32_t line_address = 0;
    int filled = 0;
    size_t i;
    memset(out, 0, sizeof(*out));
    qsort(records, count, sizeof(record), compare_records);
    for (i = 0; i < count; i++) {
        uint64_t end = (uint64_t)records[i].address + (uint64_t)records[i].length;
        if (i > 0 && records[i].address < (uint64_t)records[i - 1].address + (uint64_t)records[i - 1].length) return 2;
        if (cfg->size && end > cfg->size) return 3;
        if ((uint64_t)cfg->address + end > limit) return 3;
    }
    if (cfg->header[0]) append_record(out, '0', 2, 0, (const uint8_t *)cfg->header, (int)strlen(cfg->header));
    for (i = 0; i < count; i++) {
        for (int j = 0; j < records[i].length; j++) {
            uint32_t address = cfg->address + records[i].address + (uint32_t)j;
            if (filled > 0 && (address != line_address + (uint32_t)filled || filled == cfg->line)) {
                append_record(out, data_type[cfg->address_bytes], cfg->address_bytes, line_address, line, filled);
                filled = 0;
            }
            if (filled == 0) line_address = address;
            line[filled++] = records[i].data[j];
        }
    }
    if (filled > 0) append_record(out, data_type[cfg->address_bytes], cfg->address_bytes, line_address, line, filled);
    if (out->records > 0xFFFF) append_record(out, '6', 3, (uint32_t)(out->records & 0xFFFFFF), NULL, 0);
    else append_record(out, '5', 2, (uint32_t)out->records, NULL, 0);
    append_record(out, end_type[cfg->address_bytes], cfg->address_bytes, cfg->address, NULL, 0);
    if (out->text == NULL) out->text = calloc(1, 1);
    return 0;
}

static int hex_byte(const char *s)
{
    int v = 0;
    for (int i = 0; i < 2; i++) {
        char c = s[i];
        v <<= 4;
        if (c >= '0' && c <= '9') v |= c - '0';
        else if (c >= 'A' && c <= 'F') v |= c - 'A' + 10;
        else if (c >= 'a' && c <= 'f') v |= c - 'a' + 10;
        else return -1;
    }
    return v;
}

/* Reads the S1/S2/S3 records of an S-record text, checking each checksum. */
static int parse_srec(const char *text, record **records, size_t *count)
{
    size_t capacity = 0;
    *records = NULL;
    *count = 0;
    while (text && *text) {
        const char *line = text;
        size_t length = strcspn(text, "\r\n");
        text += length;
        while (*text == '\r' || *text == '\n') text++;
        while (length > 0 && isspace((unsigned char)*line)) { line++; length--; }
        if (length == 0) continue;
        if (line[0] != 'S' || length < 4) return 2;
        int address_bytes = line[1] == '1' ? 2 : line[1] == '2' ? 3 : line[1] == '3' ? 4 : 0;
        int n = hex_byte(line + 2), sum = n, v = 0;
        if (n < 0 || length < (size_t)(4 + 2 * n)) return 2;
        uint8_t bytes[255];
        for (int i = 0; i < n; i++) {
            v = hex_byte(line + 4 + 2 * i);
            if (v < 0) return 2;
            bytes[i] = (uint8_t)v;
            sum += v;
        }
        if ((sum & 0xFF) != 0xFF) return 2;
        if (address_bytes == 0) continue;
        if (n < address_bytes + 1) return 2;
        if (*count == capacity) {
            capacity = capacity * 2 + 64;
            *records = realloc(*records, capacity * sizeof(record));
        }
        record *r = &(*records)[(*count)++];
        r->address = 0;
        for (int i = 0; i < address_bytes; i++) r->address = (r->address << 8) | bytes[i];
        r->length = n - address_bytes - 1;
        memcpy(r->data, bytes + address_bytes, (size_t)r->length);
    }
    return 0;
}

int PbtStart(const char *Configfile, const char *cDataFile, unsigned int ishVersion)
{
    config cfg;
    srec_text out;
    record *records;
    size_t count = 0, capacity = 64;
    FILE *f;
    int rc;
    (void)ishVersion;
    if (read_config(Configfile, &cfg) || !cfg.output[0]) return 1;
    f = cDataFile ? fopen(cDataFile, "rb") : NULL;
    if (!f) return 2;
    records = malloc(capacity * sizeof(record));
    for (;;) {
        if (count == capacity) {
            capacity *= 2;
            records = realloc(records, capacity * sizeof(record));
        }
        records[count].address = (uint32_t)(count * 250);
        records[count].length = (int)fread(records[count].data, 1, 250, f);
        if (records[count].length == 0) break;
        count++;
    }
    fclose(f);
    rc = build(&cfg, records, count, &out);
    free(records);
    if (rc == 0) {
        f = fopen(cfg.output, "wb");
        if (!f || fwrite(out.text, 1, out.length, f) != out.length) rc = 4;
        if (f) fclose(f);
    }
    free(out.text);
    return rc;
}

int PbtStartSA(const char *Configfile, const char *data, char **srecOutput, unsigned int ishVersion)
{
    config cfg;
    srec_text out;
    record *records;
    size_t count;
    int rc;
    (void)ishVersion;
    memset(&out, 0, sizeof(out));
    *srecOutput = NULL;
    if (read_config(Configfile, &cfg)) return 1;
    rc = parse_srec(data, &records, &count);
    if (rc == 0) rc = build(&cfg, records, count, &out);
    free(records);
    if (rc == 0) *srecOutput = out.text;
    else free(out.text);
    return rc;
}

int ReleaseBuffer(char *srecOutput)
{
    free(srecOutput);
    return 0;
}
