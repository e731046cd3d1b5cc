/*
 * Stand-in for the TMEX 1-Wire driver ibfs32.dll/ibfs64.dll that IBtnWrapperLib (067) calls: a
 * plain device, not a driver. It holds one iButton (family 0x0C, 256 pages of memory) with its
 * ROM and file system in one file, named by the IBFS_DEVICE environment variable (default
 * "ibutton.ibfs" in the current folder), made on first use as a blank, unformatted button. The
 * button answers on every port; sessions, search, ROM, format, create/open/read/write/delete and
 * directory calls work on that file. The state buffer is not used. The bus primitives
 * (TMTouchByte, TMBlockStream, TMOneWireCom) model no device behaviour: the bus hands back what
 * was sent. TMCRC computes the real 1-Wire CRC8 and CRC16.
 * Built by build.sh into bin/libibfs.so; IBtnWrapperLib.dll.config maps both names to it for Mono.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define PAGES 256
#define PAGE_DATA 29          /* data bytes a page holds: the rest is length byte and CRC16 */
#define MAX_FILES 64
#define MAX_SESSIONS 16
#define MAX_HANDLES 4

#define XNO_DEVICE -1
#define XFILE_NOT_FOUND -6
#define XREPEAT_FILE -7
#define XHANDLE_NOT_AVAIL -5
#define XHANDLE_NOT_USED -8
#define XFILE_WRITE_ONLY -9
#define XOUT_OF_SPACE -10
#define XFILE_WRITE_ERR -11
#define XFILE_READ_ONLY -12
#define XBAD_FILENAME -14
#define XINVALID_DIRECTORY -18
#define XINVALID_ARGUMENT -26
#define XINVALID_SESSION -200

typedef struct {
    uint8_t name[4], ext, attrib, start, npages, len[2];
} dir_entry;

typedef struct {
    char magic[4];
    uint8_t rom[8];
    uint8_t formatted, count;
    dir_entry dir[MAX_FILES];
    uint8_t data[PAGES][PAGE_DATA];
} device_image;

typedef struct {
    int used, entry, writing, pos;
} file_handle;

typedef struct {
    int used, selected, family, next_file;
    short port, type;
    file_handle handles[MAX_HANDLES];
} session;

static session sessions[MAX_SESSIONS];

static const char *device_path(void)
{
    const char *path = getenv("IBFS_DEVICE");
    return path && *path ? path : "ibutton.ibfs";
}

static uint8_t crc8(const uint8_t *buf, int len, uint8_t crc)
{
    int i, b;
    for (i = 0; i < len; i++) {
        crc ^= buf[i];
        for (b = 0; b < 8; b++) crc = (crc & 1) ? (uint8_t)((crc >> 1) ^ 0x8C) : (uint8_t)(crc >> 1);
    }
    return crc;
}

static uint16_t crc16(const uint8_t *buf, int len, uint16_t crc)
{
    int i, b;
    for (i = 0; i < len; i++) {
        crc ^= buf[i];
        for (b = 0; b < 8; b++) crc = (crc & 1) ? (uint16_t)((crc >> 1) ^ 0xA001) : (uint16_t)(crc >> 1);
    }
    return crc;
}

static int save(const device_image *img)
{
    FILE *f = fopen(device_path(), "wb");
    if (!f) return 0;
    fwrite(img, sizeof(*img), 1, f);
    fclose(f);
    return 1;
}

/* Reads the button from its file, making a blank one with a new serial number if there is none. */
static int load(device_image *img)
{
    FILE *f = fopen(device_path(), "rb");
    if (f) {
        size_t n = fread(img, sizeof(*img), 1, f);
        fclose(f);
        return n == 1 && memcmp(img->magic, "IBFS", 4) == 0;
    }
    memset(img, 0, sizeof(*img));
    memcpy(img->magic, "IBFS", 4);
    img->rom[0] = 0x0C;
    uint64_t serial = (uint64_t)time(NULL) * 2654435761u ^ (uint64_t)getpid();
    for (int i = 1; i < 7; i++) img->rom[i] = (uint8_t)(serial >> (8 * (i - 1)));
    img->rom[7] = crc8(img->rom, 7, 0);
    return save(img);
}

static session *get_session(int handle)
{
    if (handle < 1 || handle > MAX_SESSIONS || !sessions[handle - 1].used) return NULL;
    return &sessions[handle - 1];
}

static int entry_length(const dir_entry *e)
{
    return e->len[0] | (e->len[1] << 8);
}

static int find_entry(const device_image *img, const uint8_t *fentry)
{
    for (int i = 0; i < img->count; i++) {
        if (memcmp(img->dir[i].name, fentry, 4) == 0 && img->dir[i].ext == fentry[4]) return i;
    }
    return -1;
}

static void fill_fentry(const dir_entry *e, uint8_t *fentry)
{
    memcpy(fentry, e->name, 4);
    fentry[4] = e->ext;
    fentry[5] = e->start;
    fentry[6] = e->npages;
    fentry[7] = e->attrib;
    memset(fentry + 8, 0, 32);
}

/* Pages in use, page 0 being the directory. */
static void used_pages(const device_image *img, uint8_t *used, int skip)
{
    memset(used, 0, PAGES);
    used[0] = 1;
    for (int i = 0; i < img->count; i++) {
        if (i == skip) continue;
        for (int p = 0; p < img->dir[i].npages; p++) used[img->dir[i].start + p] = 1;
    }
}

static int free_bytes(const device_image *img)
{
    uint8_t used[PAGES];
    int n = 0;
    used_pages(img, used, -1);
    for (int p = 0; p < PAGES; p++) n += !used[p];
    return n * PAGE_DATA;
}

/* Opens the selected button for a file call: 0 and the image, or a negative TMEX code. */
static int begin(int session_handle, session **s, device_image *img)
{
    *s = get_session(session_handle);
    if (!*s) return XINVALID_SESSION;
    if (!load(img) || !(*s)->selected) return XNO_DEVICE;
    if (!img->formatted) return XINVALID_DIRECTORY;
    return 0;
}

static int open_handle(session *s, int entry, int writing)
{
    for (int h = 0; h < MAX_HANDLES; h++) {
        if (!s->handles[h].used) {
            s->handles[h].used = 1;
            s->handles[h].entry = entry;
            s->handles[h].writing = writing;
            s->handles[h].pos = 0;
            return h;
        }
    }
    return XHANDLE_NOT_AVAIL;
}

int32_t TMExtendedStartSession(short PortNum, short PortType, int32_t *EnhancedOptions)
{
    device_image img;
    (void)EnhancedOptions;
    if (PortNum < 0 || PortType < 0 || !load(&img)) return 0;
    for (int i = 0; i < MAX_SESSIONS; i++) {
        if (!sessions[i].used) {
            memset(&sessions[i], 0, sizeof(sessions[i]));
            sessions[i].used = 1;
            sessions[i].port = PortNum;
            sessions[i].type = PortType;
            sessions[i].family = -1;
            return i + 1;
        }
    }
    return 0;
}

short TMEndSession(int32_t sessionHandle)
{
    session *s = get_session(sessionHandle);
    if (!s) return XINVALID_SESSION;
    s->used = 0;
    return 0;
}

short TMValidSession(int32_t sessionHandle)
{
    return get_session(sessionHandle) ? 1 : 0;
}

short TMSetup(int32_t sessionHandle)
{
    return get_session(sessionHandle) ? 0 : XINVALID_SESSION;
}

short TMFamilySearchSetup(int32_t session_handle, uint8_t *state_buffer, short family_type)
{
    session *s = get_session(session_handle);
    (void)state_buffer;
    if (!s) return XINVALID_SESSION;
    /* 0 and 0xFF are no family code: both search for any button. */
    s->family = (family_type > 0 && family_type < 0xFF) ? family_type : -1;
    return 1;
}

short TMFirst(int32_t session_handle, uint8_t *state_buffer)
{
    session *s = get_session(session_handle);
    device_image img;
    (void)state_buffer;
    if (!s) return XINVALID_SESSION;
    s->selected = load(&img) && (s->family < 0 || s->family == img.rom[0]);
    return (short)s->selected;
}

short TMNext(int32_t session_handle, uint8_t *state_buffer)
{
    session *s = get_session(session_handle);
    (void)state_buffer;
    if (!s) return XINVALID_SESSION;
    /* One button on the net: after it there is no other. */
    s->selected = 0;
    return 0;
}

/* ROM[0] of 0 reads the selected button's ROM; any other value selects the button it names. */
short TMRom(int32_t session_handle, uint8_t *state_buffer, short *ROM)
{
    session *s = get_session(session_handle);
    device_image img;
    (void)state_buffer;
    if (!s) return XINVALID_SESSION;
    if (!load(&img)) return XNO_DEVICE;
    if (ROM[0] == 0) {
        if (!s->selected) return XNO_DEVICE;
        for (int i = 0; i < 8; i++) ROM[i] = img.rom[i];
        return 1;
    }
    s->selected = 1;
    for (int i = 0; i < 8; i++) {
        if ((ROM[i] & 0xFF) != img.rom[i]) s->selected = 0;
    }
    return 1;
}

short TMStrongAccess(int32_t session_handle, uint8_t *state_buffer)
{
    session *s = get_session(session_handle);
    device_image img;
    (void)state_buffer;
    if (!s) return XINVALID_SESSION;
    return (short)(s->selected && load(&img));
}

short TMFormat(int32_t session_handle, uint8_t *state_buffer)
{
    session *s = get_session(session_handle);
    device_image img;
    (void)state_buffer;
    if (!s) return XINVALID_SESSION;
    if (!load(&img) || !s->selected) return XNO_DEVICE;
    memset(img.dir, 0, sizeof(img.dir));
    memset(img.data, 0, sizeof(img.data));
    img.count = 0;
    img.formatted = 1;
    memset(s->handles, 0, sizeof(s->handles));
    return save(&img) ? 0 : XFILE_WRITE_ERR;
}

short TMCreateFile(int32_t session_handle, uint8_t *state_buffer, short *maxwrite, uint8_t *fentry)
{
    session *s;
    device_image img;
    int rc = begin(session_handle, &s, &img);
    (void)state_buffer;
    *maxwrite = 0;
    if (rc < 0) return (short)rc;
    for (int i = 0; i < 4; i++) {
        uint8_t c = fentry[i];
        if (!((c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == ' ' || c == '_' || c == '-')) return XBAD_FILENAME;
    }
    if (fentry[4] > 99) return XBAD_FILENAME;
    if (find_entry(&img, fentry) >= 0) return XREPEAT_FILE;
    if (img.count == MAX_FILES) return XOUT_OF_SPACE;
    dir_entry *e = &img.dir[img.count];
    memset(e, 0, sizeof(*e));
    memcpy(e->name, fentry, 4);
    e->ext = fentry[4];
    e->attrib = fentry[7];
    int handle = open_handle(s, img.count, 1);
    if (handle < 0) return (short)handle;
    img.count++;
    if (!save(&img)) return XFILE_WRITE_ERR;
    fill_fentry(e, fentry);
    *maxwrite = (short)free_bytes(&img);
    return (short)handle;
}

short TMOpenFile(int32_t session_handle, uint8_t *state_buffer, uint8_t *fentry)
{
    session *s;
    device_image img;
    int rc = begin(session_handle, &s, &img);
    (void)state_buffer;
    if (rc < 0) return (short)rc;
    int entry = find_entry(&img, fentry);
    if (entry < 0) return XFILE_NOT_FOUND;
    fill_fentry(&img.dir[entry], fentry);
    return (short)open_handle(s, entry, 0);
}

/* Writes at the file's byte pointer, which starts at 0 after TMCreateFile. */
short TMWriteFile(int32_t session_handle, uint8_t *state_buffer, short file_handle_no, uint8_t *write_buffer, short num_write)
{
    session *s;
    device_image img;
    uint8_t used[PAGES], content[PAGES * PAGE_DATA];
    int rc = begin(session_handle, &s, &img);
    (void)state_buffer;
    if (rc < 0) return (short)rc;
    if (file_handle_no < 0 || file_handle_no >= MAX_HANDLES || !s->handles[file_handle_no].used) return XHANDLE_NOT_USED;
    if (!s->handles[file_handle_no].writing) return XFILE_READ_ONLY;
    if (num_write < 0) return XINVALID_ARGUMENT;
    file_handle *h = &s->handles[file_handle_no];
    dir_entry *e = &img.dir[h->entry];
    int length = h->pos + num_write;
    int npages = (length + PAGE_DATA - 1) / PAGE_DATA, start = -1;
    memcpy(content, img.data[e->start], (size_t)entry_length(e));
    memcpy(content + h->pos, write_buffer, (size_t)num_write);
    used_pages(&img, used, h->entry);
    for (int p = 1; p + npages <= PAGES && start < 0; p++) {
        int run = 0;
        while (run < npages && !used[p + run]) run++;
        if (run == npages) start = p;
    }
    if (start < 0) return XOUT_OF_SPACE;
    e->start = (uint8_t)(npages ? start : 0);
    e->npages = (uint8_t)npages;
    e->len[0] = (uint8_t)length;
    e->len[1] = (uint8_t)(length >> 8);
    memcpy(img.data[e->start], content, (size_t)length);
    if (!save(&img)) return XFILE_WRITE_ERR;
    h->pos = length;
    return num_write;
}

short TMReadFile(int32_t session_handle, uint8_t *state_buffer, short file_handle_no, uint8_t *read_buffer, short buff_size)
{
    session *s;
    device_image img;
    int rc = begin(session_handle, &s, &img);
    (void)state_buffer;
    if (rc < 0) return (short)rc;
    if (file_handle_no < 0 || file_handle_no >= MAX_HANDLES || !s->handles[file_handle_no].used) return XHANDLE_NOT_USED;
    if (s->handles[file_handle_no].writing) return XFILE_WRITE_ONLY;
    file_handle *h = &s->handles[file_handle_no];
    dir_entry *e = &img.dir[h->entry];
    int n = entry_length(e) - h->pos;
    if (n > buff_size) n = buff_size;
    if (n < 0) n = 0;
    memcpy(read_buffer, img.data[e->start] + h->pos, (size_t)n);
    h->pos += n;
    return (short)n;
}

short TMCloseFile(int32_t session_handle, uint8_t *state_buffer, short file_handle_no)
{
    session *s = get_session(session_handle);
    (void)state_buffer;
    if (!s) return XINVALID_SESSION;
    if (file_handle_no < 0 || file_handle_no >= MAX_HANDLES || !s->handles[file_handle_no].used) return XHANDLE_NOT_USED;
    s->handles[file_handle_no].used = 0;
    return 0;
}

short TMDeleteFile(int32_t session_handle, uint8_t *state_buffer, uint8_t *fentry)
{
    session *s;
    device_image img;
    int rc = begin(session_handle, &s, &img);
    (void)state_buffer;
    if (rc < 0) return (short)rc;
    int entry = find_entry(&img, fentry);
    if (entry < 0) return XFILE_NOT_FOUND;
    memmove(&img.dir[entry], &img.dir[entry + 1], (size_t)(img.count - entry - 1) * sizeof(dir_entry));
    img.count--;
    return save(&img) ? 0 : XFILE_WRITE_ERR;
}

short TMNextFile(int32_t session_handle, uint8_t *state_buffer, uint8_t *fentry);

short TMFirstFile(int32_t session_handle, uint8_t *state_buffer, uint8_t *fentry)
{
    session *s = get_session(session_handle);
    if (s) s->next_file = 0;
    return TMNextFile(session_handle, state_buffer, fentry);
}

short TMNextFile(int32_t session_handle, uint8_t *state_buffer, uint8_t *fentry)
{
    session *s;
    device_image img;
    int rc = begin(session_handle, &s, &img);
    (void)state_buffer;
    if (rc < 0) return (short)rc;
    if (s->next_file >= img.count) return 0;
    fill_fentry(&img.dir[s->next_file++], fentry);
    return 1;
}

short TMTouchReset(int32_t session_handle)
{
    device_image img;
    if (!get_session(session_handle)) return XINVALID_SESSION;
    return load(&img) ? 0 : -1;
}

short TMTouchByte(int32_t session_handle, short outbyte)
{
    if (!get_session(session_handle)) return -1;
    return (short)(outbyte & 0xFF);
}

short TMBlockStream(int32_t sessionHandle, uint8_t *dataBlock, short len)
{
    (void)dataBlock;
    if (!get_session(sessionHandle)) return XINVALID_SESSION;
    return len;
}

short TMOneWireCom(int32_t sessionHandle, short command, short argument)
{
    (void)command;
    (void)argument;
    return get_session(sessionHandle) ? 0 : XINVALID_SESSION;
}

/* Type 0: the 1-Wire CRC8 (ROM and scratchpad); any other type: the 16-bit CRC. */
short TMCRC(short length, uint8_t *buf, uint16_t seed, short Type)
{
    if (Type == 0) return crc8(buf, length, (uint8_t)seed);
    return (short)crc16(buf, length, seed);
}
