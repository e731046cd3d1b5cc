/*
 * Stand-in for the speech libraries that TTSBridge (144) calls: ve.dll and vplatform.dll (the
 * vendor's text-to-speech engine and its platform layer) and VeWrapper.dll (the shim beside them).
 * The engine is a plain renderer, not a speech synthesizer: every character of the text becomes
 * a short stretch of 16-bit PCM at 22000 Hz (a vowel a two-formant tone at the voice's pitch, a
 * consonant a noise burst, a digit a longer tone, a space or a stop a pause), so the sound's length
 * follows the text. It is handed out through the engine's callback in the buffers the caller
 * lends, as the vendor engine does. The shim's resampler and AMR-NB encoder are the real ones from
 * Debian's libspeexdsp and libopencore-amrnb.
 * Built by build.sh into bin/libve.so; TTSBridge.dll.config maps all three names to it for Mono.
 */
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <opencore-amrnb/interf_enc.h>
#include <speex/speex_resampler.h>

#define ENGINE_RATE 22000
#define HANDLE_CHECK 0x56455453u
#define VE_ERR_INVALID_HANDLE 0x8002u
#define VE_ERR_INVALID_PARAM 0x8003u
#define VE_ERR_NO_OUTPUT_DEVICE 0x8004u
#define VE_ERR_NO_DATA 0x8005u

enum { VE_MSG_BEGINPROCESS = 1, VE_MSG_ENDPROCESS = 2, VE_MSG_OUTBUFREQ = 8, VE_MSG_OUTBUFDONE = 16 };
enum { VE_PARAM_VOICE = 2, VE_PARAM_TYPE_OF_CHAR = 7, VE_PARAM_VOLUME = 8 };

typedef struct { void *pHandleData; uint32_t u32Check; } VE_HANDLE;

typedef struct {
    uint16_t fmtVersion;
    void *pBinBrokerInfo, *pIHeap, *hHeap, *pICritSec, *hCSClass, *pIDataStream, *pIDataMapping,
         *hDataClass, *pILog, *hLog, *pIClock, *hClock;
} VE_INSTALL;

typedef struct {
    uint16_t fmtVersion, u16NbrOfDataInstall;
    uint16_t **apDataInstall;
    struct { void *pStart; size_t cByte; uint32_t cFlags; } stHeap;
    void *pDatPtr_Table, *szBinaryBrokerFile, *szFileListFile;
    uint32_t bFlags, rfu1;
} VPLATFORM_RESOURCES;

typedef struct { int eMessage; int lValue; void *pParam; } VE_CALLBACKMSG;
typedef uint32_t (*VE_CBOUTNOTIFY)(VE_HANDLE hTtsInst, void *pUserData, VE_CALLBACKMSG *pcbMessage);
typedef struct { void *pUserData; VE_CBOUTNOTIFY pfOutNotify; } VE_OUTDEVINFO;
typedef struct { int eAudioFormat; size_t cntPcmBufLen; int16_t *pOutPcmBuf; size_t cntMrkListLen; void *pMrkList; } VE_OUTDATA;
typedef struct { int eTextFormat; size_t cntTextLength; const uint16_t *szInText; } VE_INTEXT;
typedef struct { int eID; struct { uint16_t usValue; char szStringValue[128]; } uValue; } VE_PARAM;

typedef struct {
    char languagePath[1024];
} platform;

typedef struct {
    platform *platform;
    int instances;
} speech_class;

typedef struct {
    speech_class *cls;
    char voice[128];
    unsigned volume, typeOfChar;
    VE_OUTDEVINFO out;
} instance;

typedef struct { int16_t *pcm; size_t count, capacity; uint32_t noise; } render;

static void emit(render *r, double seconds, double f1, double f2, double pitch, double noise, double amplitude)
{
    size_t n = (size_t)(seconds * ENGINE_RATE), ramp = ENGINE_RATE / 200;
    if (r->count + n > r->capacity) {
        r->capacity = (r->count + n) * 2;
        r->pcm = realloc(r->pcm, r->capacity * sizeof(int16_t));
    }
    for (size_t i = 0; i < n; i++) {
        double t = (double)i / ENGINE_RATE, v = 0, env = 1;
        if (i < ramp) env = (double)i / ramp;
        else if (n - i < ramp) env = (double)(n - i) / ramp;
        if (pitch > 0) {
            /* Voiced: formant tones pulsed at the pitch. */
            double pulse = 0.5 + 0.5 * cos(2 * M_PI * pitch * t);
            v = pulse * (0.6 * sin(2 * M_PI * f1 * t) + 0.3 * sin(2 * M_PI * f2 * t));
        }
        if (noise > 0) {
            r->noise = r->noise * 1103515245u + 12345u;
            v += noise * (((r->noise >> 16) & 0x7FFF) / 16384.0 - 1.0);
        }
        r->pcm[r->count++] = (int16_t)(v * env * amplitude * 32000.0);
    }
}

/* Renders UTF-16 text into PCM at ENGINE_RATE. */
static void render_text(const instance *inst, const uint16_t *text, size_t length, render *r)
{
    double pitch = 100.0, amplitude = inst->volume / 100.0;
    for (const char *v = inst->voice; *v; v++) pitch += (unsigned char)*v % 17;
    memset(r, 0, sizeof(*r));
    r->noise = 1;
    for (size_t i = 0; i < length; i++) {
        uint16_t c = text[i];
        if (c >= 'A' && c <= 'Z') c = (uint16_t)(c - 'A' + 'a');
        switch (c) {
        case 'a': emit(r, 0.09, 730, 1090, pitch, 0, amplitude); break;
        case 'e': emit(r, 0.09, 530, 1840, pitch, 0, amplitude); break;
        case 'i': case 'y': emit(r, 0.09, 270, 2290, pitch, 0, amplitude); break;
        case 'o': emit(r, 0.09, 570, 840, pitch, 0, amplitude); break;
        case 'u': emit(r, 0.09, 300, 870, pitch, 0, amplitude); break;
        case ' ': case '\t': case '\n': case '\r': case '-': emit(r, 0.08, 0, 0, 0, 0, 0); break;
        case '.': case ',': case ';': case ':': case '!': case '?': emit(r, 0.2, 0, 0, 0, 0, 0); break;
        default:
            if (c >= '0' && c <= '9') {
                emit(r, 0.25, 400 + 40 * (c - '0'), 1500, pitch, 0, amplitude);
            } else if (strchr("bdgjlmnrvwz", c) && c < 128) {
                emit(r, 0.06, 250, 1200, pitch, 0.15, amplitude);
            } else if ((c >= 'a' && c <= 'z') || c >= 0xC0) {
                emit(r, 0.06, 0, 0, 0, 0.35, amplitude);
            } else {
                emit(r, 0.04, 0, 0, 0, 0, 0);
            }
        }
    }
}

uint32_t vplatform_GetInterfaces(VE_INSTALL *pInstall, VPLATFORM_RESOURCES *pResources)
{
    if (!pInstall || !pResources) return VE_ERR_INVALID_PARAM;
    if (pResources->u16NbrOfDataInstall == 0 || !pResources->apDataInstall || !pResources->apDataInstall[0]) return VE_ERR_NO_DATA;
    platform *p = calloc(1, sizeof(platform));
    const uint16_t *path = pResources->apDataInstall[0];
    for (size_t i = 0; path[i] && i < sizeof(p->languagePath) - 1; i++) p->languagePath[i] = (char)path[i];
    pInstall->hHeap = p;
    pInstall->hLog = p;
    pInstall->hDataClass = p;
    return 0;
}

uint32_t vplatform_ReleaseInterfaces(VE_INSTALL *pInstall)
{
    if (!pInstall || !pInstall->hHeap) return VE_ERR_INVALID_HANDLE;
    free(pInstall->hHeap);
    pInstall->hHeap = pInstall->hLog = pInstall->hDataClass = NULL;
    return 0;
}

uint32_t ve_ttsInitialize(VE_INSTALL *pResources, VE_HANDLE *phTtsCl)
{
    if (!pResources || !phTtsCl || !pResources->hHeap) return VE_ERR_INVALID_PARAM;
    speech_class *cls = calloc(1, sizeof(speech_class));
    cls->platform = pResources->hHeap;
    phTtsCl->pHandleData = cls;
    phTtsCl->u32Check = HANDLE_CHECK;
    return 0;
}

uint32_t ve_ttsOpen(VE_HANDLE hTtsCl, void *hHeap, void *hLog, VE_HANDLE *phTtsInst)
{
    (void)hLog;
    if (hTtsCl.u32Check != HANDLE_CHECK || !hTtsCl.pHandleData || !hHeap || !phTtsInst) return VE_ERR_INVALID_HANDLE;
    instance *inst = calloc(1, sizeof(instance));
    inst->cls = hTtsCl.pHandleData;
    inst->cls->instances++;
    inst->volume = 80;
    inst->typeOfChar = 1;
    phTtsInst->pHandleData = inst;
    phTtsInst->u32Check = HANDLE_CHECK;
    return 0;
}

static instance *get_instance(VE_HANDLE h)
{
    return h.u32Check == HANDLE_CHECK ? h.pHandleData : NULL;
}

uint32_t ve_hardcodeParams(VE_HANDLE hTtsInst, const VE_PARAM *pTtsParam, uint16_t usNbrOfParam)
{
    instance *inst = get_instance(hTtsInst);
    if (!inst) return VE_ERR_INVALID_HANDLE;
    for (uint16_t i = 0; i < usNbrOfParam; i++) {
        const VE_PARAM *p = &pTtsParam[i];
        switch (p->eID) {
        case VE_PARAM_VOICE:
            if (!p->uValue.szStringValue[0]) return VE_ERR_INVALID_PARAM;
            snprintf(inst->voice, sizeof(inst->voice), "%.127s", p->uValue.szStringValue);
            break;
        case VE_PARAM_TYPE_OF_CHAR:
            if (p->uValue.usValue < 1 || p->uValue.usValue > 3) return VE_ERR_INVALID_PARAM;
            inst->typeOfChar = p->uValue.usValue;
            break;
        case VE_PARAM_VOLUME:
            if (p->uValue.usValue > 100) return VE_ERR_INVALID_PARAM;
            inst->volume = p->uValue.usValue;
            break;
        }
    }
    return 0;
}

uint32_t ve_ttsSetOutDevice(VE_HANDLE hTtsInst, VE_OUTDEVINFO *pOutDevInfo)
{
    instance *inst = get_instance(hTtsInst);
    if (!inst || !pOutDevInfo) return VE_ERR_INVALID_HANDLE;
    inst->out = *pOutDevInfo;
    return 0;
}

uint32_t ve_ttsProcessText2Speech(VE_HANDLE hTtsInst, VE_INTEXT *pInText)
{
    instance *inst = get_instance(hTtsInst);
    render r;
    VE_OUTDATA out;
    VE_CALLBACKMSG msg;
    if (!inst || !pInText || !pInText->szInText) return VE_ERR_INVALID_HANDLE;
    if (!inst->out.pfOutNotify) return VE_ERR_NO_OUTPUT_DEVICE;
    render_text(inst, pInText->szInText, pInText->cntTextLength / 2, &r);

    msg.lValue = 0;
    msg.pParam = NULL;
    msg.eMessage = VE_MSG_BEGINPROCESS;
    inst->out.pfOutNotify(hTtsInst, inst->out.pUserData, &msg);
    size_t done = 0;
    while (done < r.count) {
        memset(&out, 0, sizeof(out));
        msg.eMessage = VE_MSG_OUTBUFREQ;
        msg.pParam = &out;
        inst->out.pfOutNotify(hTtsInst, inst->out.pUserData, &msg);
        size_t samples = out.cntPcmBufLen / 2;
        if (!out.pOutPcmBuf || samples == 0) break;
        /* The last buffer is filled up with silence, so every buffer handed back is whole. */
        size_t n = r.count - done < samples ? r.count - done : samples;
        memcpy(out.pOutPcmBuf, r.pcm + done, n * sizeof(int16_t));
        memset(out.pOutPcmBuf + n, 0, (samples - n) * sizeof(int16_t));
        done += n;
        out.cntPcmBufLen = samples * 2;
        msg.eMessage = VE_MSG_OUTBUFDONE;
        inst->out.pfOutNotify(hTtsInst, inst->out.pUserData, &msg);
    }
    msg.eMessage = VE_MSG_ENDPROCESS;
    msg.pParam = NULL;
    inst->out.pfOutNotify(hTtsInst, inst->out.pUserData, &msg);
    free(r.pcm);
    return 0;
}

uint32_t ve_ttsClose(VE_HANDLE hTtsInst)
{
    instance *inst = get_instance(hTtsInst);
    if (!inst) return VE_ERR_INVALID_HANDLE;
    inst->cls->instances--;
    free(inst);
    return 0;
}

uint32_t ve_ttsUnInitialize(VE_HANDLE hTtsCl)
{
    if (hTtsCl.u32Check != HANDLE_CHECK || !hTtsCl.pHandleData) return VE_ERR_INVALID_HANDLE;
    free(hTtsCl.pHandleData);
    return 0;
}

void *spx_resamplerInit(uint32_t channels, uint32_t sampleIn, uint32_t sampleOut, int32_t quality, int32_t *err)
{
    int e = 0;
    void *st = speex_resampler_init(channels, sampleIn, sampleOut, quality, &e);
    *err = e;
    return st;
}

int32_t spx_resamplerWriteIntSample(void *st, uint32_t channel_index, const int16_t *input, uint32_t *in_len, int16_t *output, uint32_t *out_len)
{
    return speex_resampler_process_int(st, channel_index, input, in_len, output, out_len);
}

void spx_resamplerDestroy(void *st)
{
    speex_resampler_destroy(st);
}

void *amr_EncoderInit(void)
{
    return Encoder_Interface_init(0);
}

/* Encodes one 20 ms frame (160 samples at 8000 Hz) at 12.2 kbit/s: 32 bytes with its header. */
int32_t amr_EncoderWriteSample(void *amrEnc, const int16_t *speech, uint8_t *encoded)
{
    return Encoder_Interface_Encode(amrEnc, MR122, speech, encoded, 0);
}

void amr_EncoderDestroy(void *amrEnc)
{
    Encoder_Interface_exit(amrEnc);
}
