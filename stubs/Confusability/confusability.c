/*
 * Stand-in for Confusability.dll, the native speech "confusability" engine that
 * ConfusabilityBridge (053) calls. The vendor engine and its language recipes can't be had here;
 * this small replacement does the same job with a plain phonetic comparison: each string is
 * transcribed into a sequence of phoneme codes by spelling rules (English for "enu"/"ena",
 * plain letters for the other language codes), and two transcriptions are scored 0..100 by a
 * weighted edit distance, 100 meaning that they sound the same.
 * Built by build.sh into bin/libConfusability.so; ConfusabilityBridge.dll.config maps it for Mono.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    char language[4];
    int english;
} component;

typedef struct {
    unsigned char *codes;
    size_t count, size;
} phonemes;

static void put(phonemes *p, unsigned char c)
{
    /* A repeated phoneme is heard once ("ll", "ss", "a a"). */
    if (p->count > 0 && p->codes[p->count - 1] == c) {
        return;
    }
    if (p->count == p->size) {
        p->size = p->size ? p->size * 2 : 32;
        p->codes = realloc(p->codes, p->size);
    }
    p->codes[p->count++] = c;
}

/* Lower-cases and folds UTF-8 Latin-1 letters to plain ASCII ("É" to "e", "ñ" to "n"). */
static char *fold(const char *text)
{
    static const char latin1[] = "aaaaaaaceeeeiiiidnooooo ouuuuyty";
    size_t n = strlen(text), i, j = 0;
    char *out = malloc(n + 1);
    for (i = 0; i < n; i++) {
        unsigned char c = (unsigned char)text[i];
        if (c == 0xC3 && i + 1 < n) {
            unsigned char d = (unsigned char)text[++i];
            c = (unsigned char)latin1[(d & 0x1F)];
        } else if (c >= 0x80) {
            c = ' ';
        } else if (c >= 'A' && c <= 'Z') {
            c = (unsigned char)(c - 'A' + 'a');
        }
        out[j++] = (char)c;
    }
    out[j] = 0;
    return out;
}

static int is_vowel(char c)
{
    return c == 'a' || c == 'e' || c == 'i' || c == 'o' || c == 'u' || c == 'y';
}

static const char *ones[] = { "zero", "one", "two", "three", "four", "five", "six", "seven",
    "eight", "nine", "ten", "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen",
    "seventeen", "eighteen", "nineteen" };
static const char *tens[] = { "", "", "twenty", "thirty", "forty", "fifty", "sixty", "seventy",
    "eighty", "ninety" };

/* Spells a number below 1000 in English words, so "2" sounds like "two". */
static void spell_number(char *out, long n)
{
    char part[64];
    out[0] = 0;
    if (n >= 100) {
        strcat(out, ones[n / 100]);
        strcat(out, " hundred ");
        n %= 100;
        if (n == 0) {
            return;
        }
    }
    if (n < 20) {
        strcat(out, ones[n]);
    } else {
        strcpy(part, tens[n / 10]);
        if (n % 10) {
            strcat(part, " ");
            strcat(part, ones[n % 10]);
        }
        strcat(out, part);
    }
}

/* Words that English spelling rules get wrong, with the spelling that sounds as they do. */
static const char *lexicon[][2] = {
    { "one", "wun" }, { "won", "wun" }, { "two", "too" }, { "to", "too" }, { "once", "wunse" },
    { "eight", "ate" }, { "four", "for" }, { "fore", "for" }, { "you", "yoo" }, { "are", "ar" },
    { "the", "thu" }, { "of", "uv" }, { "said", "sed" }, { "zero", "zeero" }, { "a", "u" },
    { "i", "ie" }, { "be", "bee" }, { "we", "wee" }, { "he", "hee" }, { "she", "shee" },
    { "no", "know" }, { "know", "no" }, { "knight", "nite" }, { "night", "nite" },
    { "right", "rite" }, { "write", "rite" }, { "hour", "our" }, { NULL, NULL } };

/* English letter-to-sound rules for one lower-case word. */
static void english_word(phonemes *p, const char *w)
{
    size_t n = strlen(w), i;
    for (i = 0; lexicon[i][0]; i++) {
        if (strcmp(w, lexicon[i][0]) == 0) {
            w = lexicon[i][1];
            n = strlen(w);
            break;
        }
    }
    for (i = 0; i < n; i++) {
        char c = w[i], next = i + 1 < n ? w[i + 1] : 0, after = i + 2 < n ? w[i + 2] : 0;
        switch (c) {
        case 'a':
            if (next == 'i' || next == 'y') { put(p, 'A'); i++; }            /* rain, day */
            else if (next == 'u' || next == 'w') { put(p, 'o'); i++; }       /* haul, saw */
            else if (after == 'e' && !is_vowel(next) && i + 3 == n) put(p, 'A'); /* gate */
            else put(p, 'a');
            break;
        case 'e':
            if (i + 1 == n && i > 0 && n > 2) break;                         /* silent final e */
            if (next == 'e' || next == 'a') { put(p, 'I'); i++; }            /* see, sea */
            else if (next == 'i' || next == 'y') { put(p, 'A'); i++; }       /* eight, they */
            else if (i + 1 == n) put(p, 'I');                                 /* me */
            else put(p, 'e');
            break;
        case 'i':
            if (next == 'g' && after == 'h') { put(p, 'Y'); i += 2; }        /* high */
            else if (next == 'e' && i + 2 == n) { put(p, 'Y'); i++; }       /* tie */
            else if (after == 'e' && !is_vowel(next) && i + 3 == n) put(p, 'Y'); /* time */
            else put(p, 'i');
            break;
        case 'o':
            if (next == 'o') { put(p, 'U'); i++; }                           /* too */
            else if (next == 'u' || next == 'w') { put(p, 'W'); i++; }       /* out, now */
            else if (next == 'a') { put(p, 'O'); i++; }                      /* boat */
            else if (i + 1 == n || (after == 'e' && !is_vowel(next) && i + 3 == n)) put(p, 'O');
            else put(p, 'o');
            break;
        case 'u':
            if (after == 'e' && !is_vowel(next) && i + 3 == n) put(p, 'U');   /* tune */
            else put(p, 'u');
            break;
        case 'y':
            if (i == 0) put(p, 'j');
            else if (i + 1 == n && n > 2) put(p, 'I');                        /* city */
            else put(p, 'Y');                                                 /* my */
            break;
        case 'b':
            if (!(i + 1 == n && i > 0 && w[i - 1] == 'm')) put(p, 'b');      /* lamb */
            break;
        case 'c':
            if (next == 'h') { put(p, 'C'); i++; }
            else if (next == 'k') { put(p, 'k'); i++; }
            else if (next == 'e' || next == 'i' || next == 'y') put(p, 's');
            else put(p, 'k');
            break;
        case 'd':
            if (next == 'g' && (after == 'e' || after == 'i')) { put(p, 'J'); i++; } /* edge */
            else put(p, 'd');
            break;
        case 'g':
            if (next == 'h') { if (i == 0) put(p, 'g'); i++; }               /* ghost, night */
            else if (next == 'n' && (i == 0 || i + 2 == n)) { put(p, 'n'); i++; } /* gnat, sign */
            else if (next == 'e' || next == 'i' || next == 'y') put(p, 'J');
            else put(p, 'g');
            break;
        case 'h':
            if (is_vowel(next)) put(p, 'h');
            break;
        case 'k':
            if (!(i == 0 && next == 'n')) put(p, 'k');                       /* knot */
            break;
        case 'p':
            if (next == 'h') { put(p, 'f'); i++; }
            else put(p, 'p');
            break;
        case 'q':
            put(p, 'k');
            put(p, 'w');
            if (next == 'u') i++;
            break;
        case 's':
            if (next == 'h') { put(p, 'S'); i++; }
            else if (next == 'c' && (after == 'e' || after == 'i')) { put(p, 's'); i++; }
            else if (i > 0 && i + 1 == n && is_vowel(w[i - 1])) put(p, 'z'); /* was, is */
            else put(p, 's');
            break;
        case 't':
            if (next == 'h') { put(p, 'T'); i++; }
            else if (next == 'i' && (after == 'o' || after == 'a')) { put(p, 'S'); i++; } /* nation */
            else if (next == 'c' && after == 'h') { put(p, 'C'); i += 2; }
            else put(p, 't');
            break;
        case 'w':
            if (next == 'r') { put(p, 'r'); i++; }                           /* write */
            else if (next == 'h') { put(p, 'w'); i++; }                      /* which */
            else if (is_vowel(next)) put(p, 'w');                            /* not in "saw" */
            break;
        case 'x':
            if (i == 0) put(p, 'z');
            else { put(p, 'k'); put(p, 's'); }
            break;
        default:
            if (c >= 'a' && c <= 'z') put(p, (unsigned char)c);
            else if (c >= '0' && c <= '9') put(p, (unsigned char)c);
            break;
        }
    }
}

/* For languages without rules here: the letters as they stand, with a silent "h". */
static void plain_word(phonemes *p, const char *w)
{
    for (; *w; w++) {
        if (*w == 'h') continue;
        if (*w == 'v') put(p, 'b');
        else if (*w == 'z') put(p, 's');
        else put(p, (unsigned char)*w);
    }
}

static void transcribe(const component *comp, const char *text, phonemes *p)
{
    char *folded = fold(text ? text : "");
    char *s = folded;
    char word[256], number[128];
    memset(p, 0, sizeof(*p));
    while (*s) {
        size_t n = 0;
        if (comp->english && *s >= '0' && *s <= '9') {
            /* Up to three digits are read as a number, longer runs digit by digit. */
            size_t digits = strspn(s, "0123456789");
            char *w, *rest;
            if (digits <= 3) {
                spell_number(number, strtol(s, &s, 10));
            } else {
                spell_number(number, *s++ - '0');
            }
            for (w = strtok_r(number, " ", &rest); w; w = strtok_r(NULL, " ", &rest)) english_word(p, w);
            continue;
        }
        while ((*s >= 'a' && *s <= 'z') || (*s >= '0' && *s <= '9') || *s == '\'') {
            if (*s != '\'' && n < sizeof(word) - 1) word[n++] = *s;
            s++;
        }
        word[n] = 0;
        if (n > 0) {
            if (comp->english) english_word(p, word);
            else plain_word(p, word);
        } else {
            s++;
        }
    }
    free(folded);
}

static int is_vowel_code(unsigned char c)
{
    return strchr("aeiouAEIOUYW", c) != NULL;
}

/* Pairs of consonants that differ only in voicing or place and are easily misheard. */
static int near(unsigned char a, unsigned char b)
{
    static const char *pairs[] = { "bp", "dt", "gk", "fv", "sz", "mn", "SC", "JC", "Tf", "Ts",
        "jJ", "wu", NULL };
    int i;
    if (is_vowel_code(a) && is_vowel_code(b)) return 1;
    for (i = 0; pairs[i]; i++) {
        if ((pairs[i][0] == a && pairs[i][1] == b) || (pairs[i][0] == b && pairs[i][1] == a)) return 1;
    }
    return 0;
}

/* 100 for the same sound sequence, falling with the weighted edit distance (in tenths). */
static uint64_t score(const unsigned char *a, size_t na, const unsigned char *b, size_t nb)
{
    size_t i, j, longest = na > nb ? na : nb;
    unsigned long *row, *prev, result;
    if (longest == 0) return 100;
    prev = malloc((nb + 1) * sizeof(*prev));
    row = malloc((nb + 1) * sizeof(*row));
    for (j = 0; j <= nb; j++) prev[j] = j * 10;
    for (i = 1; i <= na; i++) {
        row[0] = i * 10;
        for (j = 1; j <= nb; j++) {
            unsigned long cost = a[i - 1] == b[j - 1] ? 0 : near(a[i - 1], b[j - 1]) ? 4 : 10;
            unsigned long best = prev[j - 1] + cost;
            if (prev[j] + 10 < best) best = prev[j] + 10;
            if (row[j - 1] + 10 < best) best = row[j - 1] + 10;
            row[j] = best;
        }
        memcpy(prev, row, (nb + 1) * sizeof(*row));
    }
    result = prev[nb];
    free(prev);
    free(row);
    if (result >= longest * 10) return 0;
    return 100 - (uint64_t)(result * 100 / (longest * 10));
}

void *setup(const char *languageCode)
{
    component *comp;
    if (languageCode == NULL) return NULL;
    comp = calloc(1, sizeof(*comp));
    strncpy(comp->language, languageCode, 3);
    comp->english = strcmp(comp->language, "enu") == 0 || strcmp(comp->language, "ena") == 0
        || strcmp(comp->language, "eng") == 0;
    return comp;
}

int getTranscription(void *comp, const char *transcribe_text, unsigned char **transcriptions, size_t *transCount)
{
    phonemes p;
    if (comp == NULL || transcribe_text == NULL) return -1;
    transcribe((component *)comp, transcribe_text, &p);
    if (p.codes == NULL) p.codes = malloc(1);
    *transcriptions = p.codes;
    *transCount = p.count;
    return 0;
}

int getConfusability(void *comp, const unsigned char *transA, size_t transACount,
                     const unsigned char *transB, size_t transBCount, uint64_t *confusability)
{
    if (comp == NULL || transA == NULL || transB == NULL) return -1;
    *confusability = score(transA, transACount, transB, transBCount);
    return 0;
}

int computeConfusability(void *comp, const char *confuseA, const char *confuseB, uint64_t *confusability)
{
    phonemes a, b;
    if (comp == NULL || confuseA == NULL || confuseB == NULL) return -1;
    transcribe((component *)comp, confuseA, &a);
    transcribe((component *)comp, confuseB, &b);
    *confusability = score(a.codes, a.count, b.codes, b.count);
    free(a.codes);
    free(b.codes);
    return 0;
}

int returnTranscription(void *comp, unsigned char *transcriptions)
{
    if (comp == NULL) return -1;
    free(transcriptions);
    return 0;
}

int cleanup(void *comp)
{
    if (comp == NULL) return -1;
    free(comp);
    return 0;
}
