/*
 * mcdll.c - a plain stand-in for the motion card's driver (mcdll.dll).
 *
 * This is NOT the real driver. It simulates motion-control cards in memory so that the
 * program (src/, [DllImport("mcdll.dll")] under Mono) can run on a machine without the
 * device. It was written only from the program's callers and their descriptions.
 *
 * - Cards: the names in MCDLL_SIM_PRODUCT (comma separated, default "PMC2012-P", at most 8;
 *   set but empty means no card). connect_no is the card's index. Counts come from g_products.
 * - Time: each call first advances the touched card in 1 ms steps up to CLOCK_MONOTONIC (lazy;
 *   nothing runs between calls). Axes move at constant speed, decelerating stops ramp down.
 * - Interpolation: segments queue per coordinate system and each runs in a straight line to
 *   its end point at the crd speed (arcs and ellipses end where they should, the path is a line).
 * - IO: input i reads output i (a loop-back standing in for wiring). Output edges drive IO
 *   counters, interrupt flags and input captures.
 * - Home signal at command position 0, EZ every 10000 units of command position.
 * - All state is guarded by one mutex; every exported function returns 0 or an ERROR_CODE
 *   value from src/nMINEVIA/file.cs.
 */
#include <math.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

/* ERROR_CODE values used here */
enum {
    E_BUSY = 10004, E_COM = 10007, E_ETH = 10008, E_FILE = 10011, E_NAME_LONG = 10013,
    E_FULL = 10016, E_AXIS = 10101, E_NULL = 10102, E_PARA = 10103, E_CARD = 10105,
    E_FIND_ETH = 10106, E_OUT = 10107, E_IN = 10108, E_SIMULINK = 10110, E_DIM = 10111
};
/* motion modes, machine states and stop reasons as the pages decode them */
enum { M_IDLE = 0, M_POINT = 1, M_VEL = 2, M_HOME = 3, M_HAND = 4,
       M_LINE = 129, M_ARC = 130, M_ELLIPSE = 131, M_CONTI = 133, M_LOOKAHEAD = 134 };
enum { MS_RUN = 0, MS_WAIT = 1, MS_STOPPING = 4, MS_OFF = 5 };
enum { R_NORMAL = 0, R_CMD_DEC = 1, R_SLP_DEC = 5, R_SLN_DEC = 6, R_AREA_DEC = 7, R_PAUSE = 9,
       R_EMG = 100, R_CMD_IMD = 101, R_SLP_IMD = 105, R_SLN_IMD = 106, R_AREA_IMD = 107,
       R_IO_IMD = 108, R_SV_OFF = 109 };

#define MAX_CARDS 8
#define MAX_AXES 12
#define MAX_CRDS 4
#define CRD_QLEN 128
#define CMP_PTS 256
#define CAP_SLOTS 32
#define CAP_MAX 255
#define TRACE_OBJS 16
#define TRACE_BUF (128 * 1024)
#define REUSE_N 32
#define PULSES 32
#define MAX_STEPS 20000     /* per update; longer gaps are covered with coarser steps */
#define EZ_PITCH 10000.0

typedef struct {
    const char *name;
    uint16_t axes, crds, in, out, pwm, ad, da;
    uint16_t hs_cap, hs_cmp, soft_cap, soft_cmp, hs_cmp2d, soft_cmp2d, wheels, encs;
    int pulse;      /* 1000-series pulse card: check-done carries the end cause (0..6) */
} product_t;

#define PMC20(n, ax) { n, ax, 4, 16, 24, 2, 0, 0, 2, 4, 4, 4, 0, 2, 1, 1, 0 }
#define PMC10(n, ax) { n, ax, 0, 16, 24, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1 }
static const product_t g_products[] = {
    PMC20("PMC2012-P", 12), PMC20("PMC200C", 12), PMC20("PMC2008-P", 8), PMC20("PMC2008", 8),
    PMC20("PMC2004-P", 4), PMC20("PMC2004", 4), PMC10("PMC1012-P", 12), PMC10("PMC1008-P", 8),
    { "PIO6464-P", 0, 0, 64, 64, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 },
};

/* motion profile, kept both as times and as accelerations */
typedef struct { double start, max, stop, tacc, tdec, sratio, maxacc, acc, dec; } prm_t;

typedef struct {
    /* settings read back by the getters */
    prm_t prm;
    double min_even, plan_sratio, plan_maxacc, sm_time, equiv, sl_max, sl_min, stop_time;
    double hw_multi, home_offset;
    uint16_t plan_mode, sm_en, pulse_mode, enc_mode, enc_dir, sl_en, sl_src, sl_stop, stop_mode;
    uint16_t hw_chan, home_obj, home_mode, home_logic, home_ez, home_offmode;
    int32_t home_dir;
    uint16_t in_en[8], in_logic[8], in_stop[8], map_type[8];
    uint32_t map_index[8];
    uint16_t out_io[2];
    /* state */
    int enabled, moving, crd;       /* crd: coordinate system driving the axis, or -1 */
    uint16_t mode;                  /* motion mode while busy, 0 when idle */
    double pos, enc_off, vel;       /* command position, encoder = pos + enc_off, signed speed */
    double target, speed, base;     /* point moves: target, |speed|; base: speed before ratio */
    int has_next;                   /* MC_MoveMultiPos second leg */
    double next_target, next_speed;
    int home_phase;                 /* 0: going to the home signal, 1: moving by the offset */
    int decel;
    double dec_rate;
    uint32_t dec_reason;
    double hw_pos0, hw_aux0;        /* handwheel: axis and aux-encoder positions at start */
    uint32_t reason;
    uint16_t home_result;
    int last_home;                  /* the last motion that ended normally was a home */
} axis_t;

typedef struct {
    uint16_t mode, n, absm;
    uint16_t ax[MAX_AXES];
    double v[MAX_AXES];
    uint32_t mark;
    double feed;
} seg_t;

typedef struct {
    prm_t prm;
    double min_even, plan_sratio, plan_maxacc, sm_time, stop_time, c_err, c_vel, c_acc;
    uint16_t plan_mode, sm_en, stop_mode, lookahead, c_flag;
    seg_t q[CRD_QLEN];
    int qhead, qn, wait, running;
    seg_t cur;
    double from[MAX_AXES], to[MAX_AXES], len, s, speed;
    uint32_t mark;
} crd_t;

/* one compare point; 1-D points use index 0 only */
typedef struct {
    uint16_t axis[2], src[2], mode[2];
    double pos[2];
    uint16_t tmode;
    uint32_t tprm;
    double out_time;
} cpt_t;

typedef struct {
    int dim, armed;
    cpt_t pt[CMP_PTS];
    uint32_t head, n, completed;    /* pending points are pt[head..n-1] */
    cpt_t last;                     /* parameters of the last start, for the Get*Prm calls */
    double last_pos;
} cmp_t;

typedef struct {
    int used, armed;
    uint16_t obj, axis, chan, io, mode, logic, src;
    uint32_t n;
    double pos[CAP_MAX];
} cap_t;

typedef struct { uint16_t type, index, sub, mac, size; } tobj_t;

typedef struct {
    tobj_t obj[TRACE_OBJS];
    int nobj;
    uint16_t ttype, period, trig_type, overflow, trig_index;
    uint32_t mask;
    double trig_val, last_val;
    int running, triggered, overflowed, have_last;
    uint64_t t0, next;
    uint32_t pkg, head, count;      /* ring of whole packages */
    uint8_t buf[TRACE_BUF];
} trace_t;

typedef struct {
    char name[128];
    product_t p;
    int opened;
    uint64_t tick;                  /* simulated time, ms */
    axis_t ax[MAX_AXES];
    crd_t crd[MAX_CRDS];
    uint64_t out;                   /* general outputs, bit i = output i */
    uint16_t cnt_en[64], cnt_mode[64];
    uint32_t cnt_filter[64], cnt[64];
    uint32_t int_en[2], int_logic[2], int_pend[2];
    uint16_t reuse_type[REUSE_N];
    uint32_t reuse_index[REUSE_N];
    uint32_t in_filter, conn_timeout, cmd_timeout;
    struct { uint16_t en, init; double freq, duty; } pwm[2][4];
    cmp_t soft[4], hs[4], soft2d[2], hs2d[2];
    cap_t cap[CAP_SLOTS];
    struct { int used, bit, level; uint64_t end; } pulse[PULSES];
    double aux_pos;
    uint16_t aux_mode, aux_dir;
    struct { uint16_t en, ax[2], src, stop; double cen[2], r; } arc;
    trace_t tr;
    FILE *dl_file;
    long dl_size, dl_done;
    double dl_ratio;
    uint32_t ct_cur, ct_max;
    uint64_t ct_sum, ct_n;
} card_t;

static pthread_mutex_t g_mu = PTHREAD_MUTEX_INITIALIZER;
static card_t *g_card[MAX_CARDS];
static int g_ncard = -1;

/* ------------------------------------------------------------------------------------------ */
/* helpers                                                                                     */

static uint64_t now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint64_t)ts.tv_sec * 1000u + (uint64_t)ts.tv_nsec / 1000000u;
}

static uint64_t lowmask(unsigned n) { return n >= 64 ? ~0ULL : ((1ULL << n) - 1); }

static void prm_by_time(prm_t *p, double s, double m, double e, double ta, double td, double sr, double ma)
{
    p->start = s; p->max = m; p->stop = e; p->tacc = ta; p->tdec = td; p->sratio = sr;
    p->acc = ta > 0 ? fabs(m - s) / ta : 0;
    p->dec = td > 0 ? fabs(m - e) / td : 0;
    p->maxacc = fmax(ma, fmax(p->acc, p->dec));    /* a smaller limit is raised to acc/dec */
}

static void prm_by_acc(prm_t *p, double s, double m, double e, double acc, double dec, double sr, double ma)
{
    p->start = s; p->max = m; p->stop = e; p->acc = acc; p->dec = dec; p->sratio = sr;
    p->tacc = acc > 0 ? fabs(m - s) / acc : 0;
    p->tdec = dec > 0 ? fabs(m - e) / dec : 0;
    p->maxacc = fmax(ma, fmax(acc, dec));
}

static int prm_bad(double s, double m, double e, double a, double d)
{
    return !(m > 0) || s < 0 || e < 0 || a < 0 || d < 0;
}

static void get_prm(const prm_t *p, int by_acc, double *s, double *m, double *e, double *a,
                    double *d, double *sr, double *ma)
{
    *s = p->start; *m = p->max; *e = p->stop; *sr = p->sratio; *ma = p->maxacc;
    *a = by_acc ? p->acc : p->tacc;
    *d = by_acc ? p->dec : p->tdec;
}

static void axis_reset(axis_t *a, int i)
{
    memset(a, 0, sizeof *a);
    prm_by_time(&a->prm, 0, 10000, 0, 0.1, 0.1, 0, 0);
    a->plan_sratio = 0; a->sm_time = 0.01; a->equiv = 1; a->stop_time = 0.1;
    a->sl_max = 100000000; a->sl_min = -100000000;
    a->hw_multi = 1; a->home_mode = 1; a->home_dir = 1; a->home_ez = 1;
    for (int t = 0; t < 8; t++) { a->map_type[t] = (uint16_t)t; a->map_index[t] = (uint32_t)i; }
    a->enabled = 1; a->crd = -1;
}

static void card_reset(card_t *c)
{
    char name[128];
    product_t p = c->p;
    int opened = c->opened;
    memcpy(name, c->name, sizeof name);
    if (c->dl_file) fclose(c->dl_file);
    memset(c, 0, sizeof *c);
    memcpy(c->name, name, sizeof name);
    c->p = p; c->opened = opened; c->tick = now_ms();
    for (int i = 0; i < MAX_AXES; i++) axis_reset(&c->ax[i], i);
    for (int k = 0; k < MAX_CRDS; k++) {
        prm_by_time(&c->crd[k].prm, 0, 10000, 0, 0.1, 0.1, 0, 0);
        c->crd[k].sm_time = 0.01; c->crd[k].stop_time = 0.1;
    }
    for (int i = 0; i < REUSE_N; i++) { c->reuse_type[i] = 9; c->reuse_index[i] = (uint32_t)i; }
    c->in_filter = 100; c->conn_timeout = 3000; c->cmd_timeout = 3000;
    for (int t = 0; t < 2; t++)
        for (int k = 0; k < 4; k++) { c->pwm[t][k].freq = 1000; c->pwm[t][k].duty = 0.5; }
    for (int k = 0; k < 4; k++) { c->soft[k].dim = 1; c->hs[k].dim = 1; }
    for (int k = 0; k < 2; k++) { c->soft2d[k].dim = 2; c->hs2d[k].dim = 2; }
    c->tr.period = 1;
}

static product_t lookup_product(const char *name)
{
    for (size_t i = 0; i < sizeof g_products / sizeof g_products[0]; i++)
        if (strcmp(g_products[i].name, name) == 0) return g_products[i];
    product_t p = g_products[0];    /* unknown names keep their text but get PMC2012-P counts */
    p.name = NULL;
    return p;
}

static void init_once(void)
{
    if (g_ncard >= 0) return;
    g_ncard = 0;
    const char *env = getenv("MCDLL_SIM_PRODUCT");
    const char *s = env ? env : "PMC2012-P";
    while (*s && g_ncard < MAX_CARDS) {
        const char *e = strchr(s, ',');
        size_t len = e ? (size_t)(e - s) : strlen(s);
        while (len && (*s == ' ' || *s == '\t')) { s++; len--; }
        while (len && (s[len - 1] == ' ' || s[len - 1] == '\t')) len--;
        if (len) {
            card_t *c = calloc(1, sizeof *c);
            if (!c) break;
            snprintf(c->name, sizeof c->name, "%.*s", (int)len, s);
            c->p = lookup_product(c->name);
            card_reset(c);
            g_card[g_ncard++] = c;
        }
        if (!e) break;
        s = e + 1;
    }
}

/* ---- IO ---- */

static int in_bit(const card_t *c, unsigned i)
{
    return i < c->p.in && i < c->p.out && i < 64 && ((c->out >> i) & 1);
}

static uint64_t in_word(const card_t *c)
{
    unsigned n = c->p.in < c->p.out ? c->p.in : c->p.out;
    return c->out & lowmask(n);
}

static double src_pos(const axis_t *a, int src) { return src ? a->pos + a->enc_off : a->pos; }

static void latch(cap_t *k, double v)
{
    if (k->n < CAP_MAX) k->pos[k->n++] = v;
    if (k->mode == 0 || k->n >= CAP_MAX) k->armed = 0;
}

/* an input changed level: counters, interrupt flags, input captures */
static void input_edge(card_t *c, unsigned i, int rising)
{
    if (c->cnt_en[i] && (c->cnt_mode[i] == 2 || (c->cnt_mode[i] == 1) == (rising != 0))) c->cnt[i]++;
    uint32_t b = 1u << (i % 32);
    if ((c->int_en[i / 32] & b) && (((c->int_logic[i / 32] & b) != 0) == (rising != 0)))
        c->int_pend[i / 32] |= b;
    for (int s = 0; s < CAP_SLOTS; s++) {
        cap_t *k = &c->cap[s];
        if (!k->armed || k->chan != i || (k->obj != 2 && k->obj != 3)) continue;
        if (k->logic == 2 || (k->logic == 1) == (rising != 0)) latch(k, src_pos(&c->ax[k->axis], k->src));
    }
}

static void write_outputs(card_t *c, uint64_t v)
{
    v &= lowmask(c->p.out);
    uint64_t ch = (c->out ^ v) & lowmask(c->p.in < c->p.out ? c->p.in : c->p.out);
    c->out = v;
    for (unsigned i = 0; i < 64; i++)
        if ((ch >> i) & 1) input_edge(c, i, (int)((v >> i) & 1));
}

static void set_out_bit(card_t *c, unsigned bit, int level)
{
    if (bit >= c->p.out) return;
    write_outputs(c, level ? (c->out | (1ULL << bit)) : (c->out & ~(1ULL << bit)));
}

static void out_pulse(card_t *c, unsigned bit, double t)
{
    if (bit >= c->p.out) return;
    int cur = (int)((c->out >> bit) & 1);
    uint64_t ms = t > 0 ? (uint64_t)llround(t * 1000.0) : 1;
    int free_slot = -1;
    for (int s = 0; s < PULSES; s++) {
        if (c->pulse[s].used && c->pulse[s].bit == (int)bit) {   /* already pulsing: extend */
            c->pulse[s].end = c->tick + (ms ? ms : 1);
            return;
        }
        if (!c->pulse[s].used && free_slot < 0) free_slot = s;
    }
    set_out_bit(c, bit, !cur);
    if (free_slot < 0) return;
    c->pulse[free_slot].used = 1; c->pulse[free_slot].bit = (int)bit;
    c->pulse[free_slot].level = cur; c->pulse[free_slot].end = c->tick + (ms ? ms : 1);
}

/* axis input signals: no limit switches, alarm or servo wiring exists; the home signal is at
 * command position 0; each signal may be mapped to another axis's signal or a general input */
static int raw_sig(const card_t *c, unsigned ax, unsigned type)
{
    return type == 2 && fabs(c->ax[ax].pos) < 0.5;
}

static int axis_sig(const card_t *c, unsigned ax, unsigned type)
{
    const axis_t *a = &c->ax[ax];
    if (a->map_type[type] == 9) return in_bit(c, a->map_index[type]);
    if (a->map_type[type] < 8 && a->map_index[type] < c->p.axes)
        return raw_sig(c, a->map_index[type], a->map_type[type]);
    return 0;
}

static uint32_t axis_in_state(const card_t *c, unsigned ax)
{
    const axis_t *a = &c->ax[ax];
    uint32_t v = 0;
    for (unsigned t = 0; t < 8; t++)
        if (axis_sig(c, ax, t)) v |= 1u << t;
    if (a->sl_en) {
        double p = src_pos(a, a->sl_src);
        if (p <= a->sl_min) v |= 1u << 9;
        if (p >= a->sl_max) v |= 1u << 10;
    }
    return v;
}

/* ---- motion ---- */

static int busy(const axis_t *a) { return a->moving || a->crd >= 0; }

static uint16_t machine_state(const axis_t *a)
{
    if (busy(a)) return a->decel ? MS_STOPPING : MS_RUN;
    return a->enabled ? MS_WAIT : MS_OFF;
}

/* end cause as the 1000-series pages read it from check-done */
static uint16_t pulse_done_code(const axis_t *a)
{
    switch (a->reason) {
    case R_NORMAL: return a->last_home ? 4 : 1;
    case R_SLP_DEC: case R_SLP_IMD: return 6;
    case R_SLN_DEC: case R_SLN_IMD: return 5;
    default: return 2;
    }
}

static void finish(card_t *c, int i, uint32_t reason)
{
    axis_t *a = &c->ax[i];
    if (a->mode == M_HOME) a->home_result = reason == R_NORMAL ? 1 : 7;
    a->last_home = a->mode == M_HOME && reason == R_NORMAL;
    a->moving = 0; a->decel = 0; a->has_next = 0; a->vel = 0; a->mode = M_IDLE; a->reason = reason;
}

static void crd_halt(card_t *c, int k, uint32_t reason)
{
    crd_t *d = &c->crd[k];
    if (d->running)
        for (int j = 0; j < d->cur.n; j++) {
            axis_t *a = &c->ax[d->cur.ax[j]];
            a->crd = -1; a->vel = 0; a->mode = M_IDLE; a->reason = reason; a->last_home = 0;
        }
    d->running = 0; d->qn = 0; d->speed = 0;
}

static void halt(card_t *c, int i, uint32_t reason)
{
    if (c->ax[i].crd >= 0) crd_halt(c, c->ax[i].crd, reason);
    else if (c->ax[i].moving) finish(c, i, reason);
}

static void stop_axis(card_t *c, int i, int imd, double t, uint32_t r_dec, uint32_t r_imd)
{
    axis_t *a = &c->ax[i];
    if (a->crd >= 0) { crd_halt(c, a->crd, imd ? r_imd : r_dec); return; }
    if (!a->moving) return;
    if (imd || t <= 0 || a->vel == 0 || a->mode == M_HAND) { finish(c, i, imd ? r_imd : r_dec); return; }
    a->decel = 1; a->dec_rate = fabs(a->vel) / t; a->dec_reason = r_dec; a->has_next = 0;
}

static void start_motion(axis_t *a, uint16_t mode)
{
    if (a->moving && a->mode == M_HOME && mode != M_HOME) a->home_result = 7;
    a->moving = 1; a->decel = 0; a->has_next = 0; a->mode = mode; a->reason = R_NORMAL;
    a->home_phase = 0; a->last_home = 0;
    if (mode == M_HOME) a->home_result = 0;
}

static void start_point(axis_t *a, double target, double speed, uint16_t mode)
{
    start_motion(a, mode);
    a->target = target; a->speed = speed; a->base = speed;
}

static void start_vel(axis_t *a, double v)
{
    start_motion(a, M_VEL);
    a->vel = v; a->base = v;
}

static void axis_step(card_t *c, int i, double dt)
{
    axis_t *a = &c->ax[i];
    if (!a->moving) { a->vel = 0; return; }
    if (a->mode == M_HAND) {
        double p = a->hw_pos0 + a->hw_multi * (c->aux_pos - a->hw_aux0);
        a->vel = (p - a->pos) / dt;
        a->pos = p;
        return;
    }
    if (a->decel) {
        double v0 = a->vel, dv = a->dec_rate * dt, v1 = 0;
        if (fabs(v0) <= dv) a->pos += v0 * fabs(v0) / (2 * a->dec_rate);
        else { v1 = v0 - copysign(dv, v0); a->pos += (v0 + v1) / 2 * dt; }
        if (a->mode != M_VEL && (a->target - a->pos) * v0 <= 0) { a->pos = a->target; v1 = 0; }
        a->vel = v1;
        if (v1 == 0) finish(c, i, a->dec_reason);
        return;
    }
    if (a->mode == M_VEL) { a->pos += a->vel * dt; return; }
    double d = a->target - a->pos;
    if (fabs(d) > a->speed * dt) { a->vel = copysign(a->speed, d); a->pos += a->vel * dt; return; }
    a->pos = a->target;                        /* reached the target */
    if (a->has_next) {
        a->has_next = 0; a->target = a->next_target; a->speed = a->base = a->next_speed;
        return;
    }
    if (a->mode == M_HOME && a->home_phase == 0) {
        if (a->home_offmode == 1) { a->pos = 0; a->enc_off = 0; }
        if (a->home_offmode != 0 && a->home_offset != 0) {
            a->home_phase = 1; a->target = a->pos + a->home_offset;
            return;
        }
    }
    if (a->mode == M_HOME && a->home_offmode == 2) { a->pos = 0; a->enc_off = 0; }
    finish(c, i, R_NORMAL);
}

/* ---- interpolation ---- */

static void crd_end_seg(card_t *c, crd_t *d)
{
    for (int j = 0; j < d->cur.n; j++) {
        axis_t *a = &c->ax[d->cur.ax[j]];
        a->pos = d->to[j]; a->vel = 0; a->crd = -1; a->mode = M_IDLE; a->reason = R_NORMAL;
    }
    d->running = 0; d->speed = 0;
}

static void crd_begin_next(card_t *c, int k)
{
    crd_t *d = &c->crd[k];
    while (!d->running && d->qn > 0 && !d->wait) {
        d->cur = d->q[d->qhead];
        d->qhead = (d->qhead + 1) % CRD_QLEN;
        d->qn--;
        double sum = 0;
        for (int j = 0; j < d->cur.n; j++) {
            int i = d->cur.ax[j];
            axis_t *a = &c->ax[i];
            if (a->crd >= 0 && a->crd != k) crd_halt(c, a->crd, R_CMD_IMD);
            if (a->moving) finish(c, i, R_CMD_IMD);     /* the crd takes the axis over */
            a->crd = k; a->mode = d->cur.mode; a->reason = R_NORMAL; a->last_home = 0;
            d->from[j] = a->pos;
            d->to[j] = d->cur.absm ? d->cur.v[j] : a->pos + d->cur.v[j];
            sum += (d->to[j] - d->from[j]) * (d->to[j] - d->from[j]);
        }
        d->len = sqrt(sum); d->s = 0; d->mark = d->cur.mark; d->running = 1;
        d->speed = d->cur.feed > 0 ? d->cur.feed : d->prm.max;
        if (d->len <= 0) crd_end_seg(c, d);
    }
}

static void crd_step(card_t *c, int k, double dt)
{
    crd_t *d = &c->crd[k];
    if (!d->running) return;
    d->s += d->speed * dt;
    if (d->s >= d->len) { crd_end_seg(c, d); crd_begin_next(c, k); return; }
    for (int j = 0; j < d->cur.n; j++) {
        axis_t *a = &c->ax[d->cur.ax[j]];
        double u = (d->to[j] - d->from[j]) / d->len;
        a->pos = d->from[j] + u * d->s;
        a->vel = u * d->speed;
    }
}

/* ---- limits, captures, compares (evaluated every step against the step's start) ---- */

static void limits(card_t *c, const double *prev)
{
    for (int i = 0; i < c->p.axes; i++) {
        axis_t *a = &c->ax[i];
        if (!busy(a) || !a->sl_en) continue;
        double off = a->sl_src ? a->enc_off : 0, p0 = prev[i] + off, p1 = a->pos + off;
        if (p1 > a->sl_max && p1 > p0) {
            if (p0 <= a->sl_max) a->pos = a->sl_max - off;
            halt(c, i, a->sl_stop ? R_SLP_IMD : R_SLP_DEC);
        } else if (p1 < a->sl_min && p1 < p0) {
            if (p0 >= a->sl_min) a->pos = a->sl_min - off;
            halt(c, i, a->sl_stop ? R_SLN_IMD : R_SLN_DEC);
        }
    }
    if (c->arc.en && c->arc.ax[0] < c->p.axes && c->arc.ax[1] < c->p.axes) {
        int i0 = c->arc.ax[0], i1 = c->arc.ax[1];
        double o0 = c->arc.src ? c->ax[i0].enc_off : 0, o1 = c->arc.src ? c->ax[i1].enc_off : 0;
        double r0 = hypot(prev[i0] + o0 - c->arc.cen[0], prev[i1] + o1 - c->arc.cen[1]);
        double r1 = hypot(c->ax[i0].pos + o0 - c->arc.cen[0], c->ax[i1].pos + o1 - c->arc.cen[1]);
        if (r1 > c->arc.r && r1 > r0) {
            uint32_t r = c->arc.stop ? R_AREA_IMD : R_AREA_DEC;
            halt(c, i0, r);
            halt(c, i1, r);
        }
    }
}

static void capture_motion(card_t *c, const double *prev)
{
    for (int s = 0; s < CAP_SLOTS; s++) {
        cap_t *k = &c->cap[s];
        if (!k->armed || k->obj > 1) continue;
        const axis_t *a = &c->ax[k->axis];
        double p0 = prev[k->axis], p1 = a->pos, off = k->src ? a->enc_off : 0;
        if (p0 == p1) continue;
        if (k->obj == 0) {                      /* home signal at 0 */
            if ((p0 < 0 && p1 >= 0) || (p0 > 0 && p1 <= 0)) latch(k, off);
        } else if (p1 > p0) {                   /* EZ every EZ_PITCH, passed upwards */
            for (double m = floor(p0 / EZ_PITCH) + 1; m <= floor(p1 / EZ_PITCH) && k->armed; m++)
                latch(k, m * EZ_PITCH + off);
        } else {                                /* ... or downwards */
            for (double m = ceil(p0 / EZ_PITCH) - 1; m >= ceil(p1 / EZ_PITCH) && k->armed; m--)
                latch(k, m * EZ_PITCH + off);
        }
    }
}

/* modes: 0 less than, 1 greater or equal (level); 2 equal increment, 3 FIFO (position reached
 * or passed during the step) */
static int cmp_cond(const card_t *c, const cpt_t *p, int d, const double *prev)
{
    const axis_t *a = &c->ax[p->axis[d]];
    double off = p->src[d] ? a->enc_off : 0, x0 = prev[p->axis[d]] + off, x1 = a->pos + off;
    double q = p->pos[d];
    switch (p->mode[d]) {
    case 0: return x1 < q;
    case 1: return x1 >= q;
    default: return (x0 <= q && q <= x1) || (x1 <= q && q <= x0);
    }
}

static void cmp_fire(card_t *c, const cpt_t *p)
{
    switch (p->tmode) {
    case 0: set_out_bit(c, p->tprm, 0); break;
    case 1: set_out_bit(c, p->tprm, 1); break;
    case 2: if (p->tprm < c->p.out) set_out_bit(c, p->tprm, !((c->out >> p->tprm) & 1)); break;
    case 3: out_pulse(c, p->tprm, p->out_time); break;
    case 4: if (p->tprm < c->p.axes) halt(c, (int)p->tprm, R_IO_IMD); break;
    }
}

static void cmp_run(card_t *c, cmp_t *m, const double *prev)
{
    while (m->armed && m->head < m->n) {
        const cpt_t *p = &m->pt[m->head];
        if (!cmp_cond(c, p, 0, prev) || (m->dim == 2 && !cmp_cond(c, p, 1, prev))) break;
        m->head++; m->completed++; m->last_pos = p->pos[0];
        cmp_fire(c, p);
    }
}

/* ---- trace ---- */

static double trace_value(const card_t *c, unsigned type, unsigned idx)
{
    if (type == 6) return idx < c->p.crds && c->crd[idx].running ? c->crd[idx].speed : 0;
    if (idx >= c->p.axes) return 0;
    const axis_t *a = &c->ax[idx];
    switch (type) {
    case 0: return a->pos;
    case 1: return a->pos + a->enc_off;
    case 2: case 3: return a->vel;
    case 4: return machine_state(a);
    case 5: return a->mode;
    }
    return 0;
}

static void put_val(uint8_t *p, unsigned size, double v)
{
    if (size == 8) { memcpy(p, &v, 8); return; }
    double lim = size == 4 ? 2147483647.0 : size == 2 ? 32767.0 : 127.0, r = nearbyint(v);
    if (r > lim) r = lim;
    if (r < -lim - 1) r = -lim - 1;
    int32_t w = (int32_t)r;
    int16_t h = (int16_t)w;
    int8_t b = (int8_t)w;
    if (size == 4) memcpy(p, &w, 4);
    else if (size == 2) memcpy(p, &h, 2);
    else memcpy(p, &b, 1);
}

static uint32_t trace_pkg_size(const trace_t *t)
{
    uint32_t n = 4;
    for (int i = 0; i < t->nobj; i++) n += t->obj[i].size;
    return n;
}

static void trace_sample(card_t *c)
{
    trace_t *t = &c->tr;
    if (!t->triggered) {
        unsigned idx = t->nobj ? t->obj[0].index : 0;     /* first object of the trigger's type */
        for (int i = t->nobj - 1; i >= 0; i--)
            if (t->obj[i].type == t->trig_index) idx = t->obj[i].index;
        double v = trace_value(c, t->trig_index, idx), w = t->trig_val;
        if (t->mask) { v = (double)(llround(v) & t->mask); w = (double)(llround(w) & t->mask); }
        int hit = t->trig_type == 1 ? v > w : t->trig_type == 2 ? v < w
                : (v == w || (t->have_last && ((t->last_val < w && w <= v) || (t->last_val > w && w >= v))));
        t->last_val = v; t->have_last = 1;
        if (!hit) return;
        t->triggered = 1;
    }
    uint32_t cap = TRACE_BUF / t->pkg;
    if (t->count == cap) {
        t->overflowed = 1;
        if (t->overflow != 1) { t->running = 0; return; }  /* single shot: stop when full */
        t->head = (t->head + 1) % cap; t->count--;          /* cyclic: drop the oldest */
    }
    uint8_t *p = t->buf + ((t->head + t->count) % cap) * t->pkg;
    int32_t ts = (int32_t)(c->tick - t->t0);
    memcpy(p, &ts, 4);
    p += 4;
    for (int i = 0; i < t->nobj; i++) {
        put_val(p, t->obj[i].size, trace_value(c, t->obj[i].type, t->obj[i].index));
        p += t->obj[i].size;
    }
    t->count++;
}

/* ---- the simulation step ---- */

static void step(card_t *c, double dt)
{
    double prev[MAX_AXES];
    for (int i = 0; i < c->p.axes; i++) prev[i] = c->ax[i].pos;
    for (int k = 0; k < c->p.crds; k++) crd_step(c, k, dt);
    for (int i = 0; i < c->p.axes; i++)
        if (c->ax[i].crd < 0) axis_step(c, i, dt);
    limits(c, prev);
    capture_motion(c, prev);
    for (int k = 0; k < c->p.soft_cmp; k++) cmp_run(c, &c->soft[k], prev);
    for (int k = 0; k < c->p.hs_cmp; k++) cmp_run(c, &c->hs[k], prev);
    for (int k = 0; k < c->p.soft_cmp2d; k++) cmp_run(c, &c->soft2d[k], prev);
    for (int k = 0; k < c->p.hs_cmp2d; k++) cmp_run(c, &c->hs2d[k], prev);
    for (int s = 0; s < PULSES; s++)
        if (c->pulse[s].used && c->tick >= c->pulse[s].end) {
            c->pulse[s].used = 0;
            set_out_bit(c, (unsigned)c->pulse[s].bit, c->pulse[s].level);
        }
    if (c->tr.running && c->tick >= c->tr.next) {
        trace_sample(c);
        c->tr.next = c->tick + (c->tr.period ? c->tr.period : 1);
    }
}

static void sim_update(card_t *c)
{
    uint64_t now = now_ms();
    if (now <= c->tick) return;
    struct timespec t0, t1;
    clock_gettime(CLOCK_MONOTONIC, &t0);
    uint64_t gap = now - c->tick, k = gap > MAX_STEPS ? (gap + MAX_STEPS - 1) / MAX_STEPS : 1;
    while (c->tick < now) {
        uint64_t s = now - c->tick < k ? now - c->tick : k;
        c->tick += s;
        step(c, (double)s / 1000.0);
    }
    clock_gettime(CLOCK_MONOTONIC, &t1);
    uint32_t us = (uint32_t)((t1.tv_sec - t0.tv_sec) * 1000000L + (t1.tv_nsec - t0.tv_nsec) / 1000);
    c->ct_cur = us; c->ct_sum += us; c->ct_n++;
    if (us > c->ct_max) c->ct_max = us;
}

/* ---- call prologue / epilogue ---- */

static void glock(void) { pthread_mutex_lock(&g_mu); init_once(); }

static uint32_t lock_card(uint16_t cn, card_t **out)
{
    glock();
    if (cn >= g_ncard) { pthread_mutex_unlock(&g_mu); return E_CARD; }
    *out = g_card[cn];
    sim_update(*out);
    return 0;
}

#define BEGIN(cn) card_t *c; { uint32_t e_ = lock_card((cn), &c); if (e_) return e_; }
#define DONE(v) do { uint32_t r_ = (uint32_t)(v); pthread_mutex_unlock(&g_mu); return r_; } while (0)
#define AXIS_OK(n_) if ((n_) >= c->p.axes) DONE(E_AXIS)
#define AXIS(n_) axis_t *a; if ((n_) >= c->p.axes) DONE(E_AXIS); a = &c->ax[(n_)];
#define CRD(n_) crd_t *d; if ((n_) >= c->p.crds) DONE(E_PARA); d = &c->crd[(n_)];
#define NONNULL(p) do { if (!(p)) DONE(E_NULL); } while (0)

/* ------------------------------------------------------------------------------------------ */
/* open / close / reset / version / counts                                                     */

uint32_t MC_Open(uint16_t connect_no, uint16_t type, const char *pconnectstring, uint16_t *PcieNum, uint16_t *PcieIndex)
{
    glock();
    if (type == 1) DONE(E_ETH);             /* no network controller is simulated */
    if (type == 10) DONE(E_SIMULINK);
    if (type != 2) DONE(E_PARA);
    NONNULL(PcieNum);
    *PcieNum = (uint16_t)g_ncard;
    for (int i = 0; i < g_ncard; i++) {
        if (PcieIndex) PcieIndex[i] = (uint16_t)i;
        g_card[i]->opened = 1;
    }
    DONE(0);
}

uint32_t MC_OpenCom(uint16_t connect_no, uint16_t com_id) { return E_COM; }
uint32_t MC_OpenEthernet(uint16_t connect_no, const char *ip_addr) { return E_ETH; }
uint32_t MC_FindEthernetIP(uint16_t connect_no, const char *ip_addr, uint32_t addr_len, uint32_t timeout)
{
    return E_FIND_ETH;
}

uint32_t MC_Close(uint16_t connect_no) { BEGIN(connect_no); c->opened = 0; DONE(0); }
uint32_t MC_ColdReset(uint16_t connect_no) { BEGIN(connect_no); card_reset(c); DONE(0); }
uint32_t MC_WarmReset(uint16_t connect_no) { BEGIN(connect_no); card_reset(c); DONE(0); }

uint32_t MC_GetConnectState(uint16_t connect_no, uint16_t *connect_state)
{
    BEGIN(connect_no);
    int run = 0;
    for (int i = 0; i < c->p.axes; i++) run |= busy(&c->ax[i]);
    *connect_state = c->opened ? (uint16_t)run : 100;   /* IDLE 0, RUNNING 1, CANNOT_CONNECT 100 */
    DONE(0);
}

uint32_t MC_SetConnectTimeout(uint16_t connect_no, uint32_t timeout)
{
    BEGIN(connect_no);
    if (timeout < 1000 || timeout > 10000) DONE(E_PARA);
    c->conn_timeout = timeout;
    DONE(0);
}

uint32_t MC_SetCmdTimeout(uint16_t connect_no, uint32_t timeout)
{
    BEGIN(connect_no);
    if (timeout > 10000) DONE(E_PARA);
    c->cmd_timeout = timeout;
    DONE(0);
}

uint32_t MC_GetCmdTimeout(uint16_t connect_no, uint32_t *timeout) { BEGIN(connect_no); *timeout = c->cmd_timeout; DONE(0); }

uint32_t MC_GetConnectLineBoxState(uint16_t connect_no, uint16_t *conState)
{
    BEGIN(connect_no);
    NONNULL(conState);
    conState[0] = c->opened ? 3 : 0;    /* one line box, running while the card is open */
    DONE(0);
}

uint32_t MC_GetTotalAxesAndIONum(uint16_t connect_no, uint16_t *total_axes, uint16_t *liner_num, uint16_t *total_in_num, uint16_t *total_out_num, uint16_t *total_pwm_num)
{
    BEGIN(connect_no);
    *total_axes = c->p.axes; *liner_num = c->p.crds; *total_in_num = c->p.in;
    *total_out_num = c->p.out; *total_pwm_num = c->p.pwm;
    DONE(0);
}

uint32_t MC_GetTotalAdAndDaNum(uint16_t connect_no, uint16_t *total_ad_num, uint16_t *total_da_num)
{
    BEGIN(connect_no);
    *total_ad_num = c->p.ad; *total_da_num = c->p.da;
    DONE(0);
}

uint32_t MC_GetControllerVersion(uint16_t connect_no, uint8_t *product_type, uint8_t *soft_version, uint32_t *firmware_version, uint32_t *dll_version)
{
    BEGIN(connect_no);
    NONNULL(product_type);
    snprintf((char *)product_type, 128, "%s", c->name);
    if (soft_version) snprintf((char *)soft_version, 128, "SIM-1.0.0 (simulated %s)", c->p.name ? c->p.name : "card");
    *firmware_version = 0x100;    /* 1.00 */
    *dll_version = 0x100;
    DONE(0);
}

uint32_t MC_GetProductID(uint16_t connect_no, uint32_t *product_id)
{
    BEGIN(connect_no);
    const char *s = c->name;
    while (*s && (*s < '0' || *s > '9')) s++;
    *product_id = (uint32_t)strtoul(s, NULL, 16);   /* digits of the name: "PMC2012-P" -> 0x2012 */
    DONE(0);
}

uint32_t MC_GetCapComNum(uint16_t connect_no, uint16_t *total_hs_cap_num, uint16_t *total_hs_com_num, uint16_t *total_soft_cap_num, uint16_t *total_soft_com_num, uint16_t *total_2d_hs_com_num, uint16_t *total_2d_soft_com_num)
{
    BEGIN(connect_no);
    *total_hs_cap_num = c->p.hs_cap; *total_hs_com_num = c->p.hs_cmp;
    *total_soft_cap_num = c->p.soft_cap; *total_soft_com_num = c->p.soft_cmp;
    *total_2d_hs_com_num = c->p.hs_cmp2d; *total_2d_soft_com_num = c->p.soft_cmp2d;
    DONE(0);
}

uint32_t MC_GetHandWheelEncNum(uint16_t connect_no, uint16_t *total_handlewheel_num, uint16_t *total_enc_num)
{
    BEGIN(connect_no);
    *total_handlewheel_num = c->p.wheels; *total_enc_num = c->p.encs;
    DONE(0);
}

uint32_t MC_ConsumeTimeRead(uint16_t connect_no, uint16_t index, uint32_t *cur_time, uint32_t *avg_time, uint32_t *max_time)
{
    BEGIN(connect_no);
    if (index != 0) DONE(E_PARA);   /* 0: time spent advancing the simulation, microseconds */
    *cur_time = c->ct_cur;
    *avg_time = c->ct_n ? (uint32_t)(c->ct_sum / c->ct_n) : 0;
    *max_time = c->ct_max;
    DONE(0);
}

/* ------------------------------------------------------------------------------------------ */
/* axis parameters                                                                             */

uint32_t MC_SetAxisMinEvenTime(uint16_t connect_no, uint16_t axis, double minEvenTime)
{
    BEGIN(connect_no); AXIS(axis);
    if (minEvenTime < 0) DONE(E_PARA);
    a->min_even = minEvenTime;
    DONE(0);
}

uint32_t MC_GetAxisMinEvenTime(uint16_t connect_no, uint16_t axis, double *minEvenTime)
{
    BEGIN(connect_no); AXIS(axis); *minEvenTime = a->min_even; DONE(0);
}

uint32_t MC_SetAxisVelPlanMode(uint16_t connect_no, uint16_t axis, uint16_t vel_mode, double sRatio, double maxAcc)
{
    BEGIN(connect_no); AXIS(axis);
    if (vel_mode > 1 || sRatio < 0 || sRatio > 1) DONE(E_PARA);
    a->plan_mode = vel_mode; a->plan_sratio = sRatio; a->plan_maxacc = maxAcc;
    DONE(0);
}

uint32_t MC_GetAxisVelPlanMode(uint16_t connect_no, uint16_t axis, uint16_t *vel_mode, double *sRatio, double *maxAcc)
{
    BEGIN(connect_no); AXIS(axis);
    *vel_mode = a->plan_mode; *sRatio = a->plan_sratio; *maxAcc = a->plan_maxacc;
    DONE(0);
}

uint32_t MC_SetAxisVelSmooth(uint16_t connect_no, uint16_t axis, uint16_t ifEnable, double smTime)
{
    BEGIN(connect_no); AXIS(axis);
    if (ifEnable > 1 || smTime < 0) DONE(E_PARA);
    a->sm_en = ifEnable; a->sm_time = smTime;
    DONE(0);
}

uint32_t MC_GetAxisVelSmooth(uint16_t connect_no, uint16_t axis, uint16_t *ifEnable, double *smTime)
{
    BEGIN(connect_no); AXIS(axis); *ifEnable = a->sm_en; *smTime = a->sm_time; DONE(0);
}

uint32_t MC_SetAxisMotionPrm(uint16_t connect_no, uint16_t axis, double start_vel, double max_vel, double stop_vel, double t_acc, double t_dec, double s_ratio, double max_acc)
{
    BEGIN(connect_no); AXIS(axis);
    if (prm_bad(start_vel, max_vel, stop_vel, t_acc, t_dec)) DONE(E_PARA);
    prm_by_time(&a->prm, start_vel, max_vel, stop_vel, t_acc, t_dec, s_ratio, max_acc);
    DONE(0);
}

uint32_t MC_GetAxisMotionPrm(uint16_t connect_no, uint16_t axis, double *start_vel, double *max_vel, double *stop_vel, double *t_acc, double *t_dec, double *s_ratio, double *max_acc)
{
    BEGIN(connect_no); AXIS(axis);
    get_prm(&a->prm, 0, start_vel, max_vel, stop_vel, t_acc, t_dec, s_ratio, max_acc);
    DONE(0);
}

uint32_t MC_SetAxisMotionPrmAcc(uint16_t connect_no, uint16_t axis, double start_vel, double max_vel, double stop_vel, double acc, double dec, double s_ratio, double max_acc)
{
    BEGIN(connect_no); AXIS(axis);
    if (prm_bad(start_vel, max_vel, stop_vel, acc, dec)) DONE(E_PARA);
    prm_by_acc(&a->prm, start_vel, max_vel, stop_vel, acc, dec, s_ratio, max_acc);
    DONE(0);
}

uint32_t MC_GetAxisMotionPrmAcc(uint16_t connect_no, uint16_t axis, double *start_vel, double *max_vel, double *stop_vel, double *acc, double *dec, double *s_ratio, double *max_acc)
{
    BEGIN(connect_no); AXIS(axis);
    get_prm(&a->prm, 1, start_vel, max_vel, stop_vel, acc, dec, s_ratio, max_acc);
    DONE(0);
}

uint32_t MC_Power(uint16_t connect_no, uint16_t axis, uint16_t ifEnable)
{
    BEGIN(connect_no); AXIS(axis);
    if (ifEnable > 1) DONE(E_PARA);
    if (!ifEnable && busy(a)) halt(c, axis, R_SV_OFF);
    a->enabled = ifEnable;
    DONE(0);
}

uint32_t MC_SetPulseMode(uint16_t connect_no, uint16_t axis, uint16_t pulse_mode)
{
    BEGIN(connect_no); AXIS(axis);
    if (pulse_mode > 6) DONE(E_PARA);
    a->pulse_mode = pulse_mode;
    DONE(0);
}

uint32_t MC_GetPulseMode(uint16_t connect_no, uint16_t axis, uint16_t *pulse_mode)
{
    BEGIN(connect_no); AXIS(axis); *pulse_mode = a->pulse_mode; DONE(0);
}

uint32_t MC_SetEncodeMode(uint16_t connect_no, uint16_t axis, uint16_t enc_mode, uint16_t enc_dir)
{
    BEGIN(connect_no); AXIS(axis);
    if (enc_mode > 3 || enc_dir > 1) DONE(E_PARA);
    a->enc_mode = enc_mode; a->enc_dir = enc_dir;
    DONE(0);
}

uint32_t MC_GetEncodeMode(uint16_t connect_no, uint16_t axis, uint16_t *enc_mode, uint16_t *enc_dir)
{
    BEGIN(connect_no); AXIS(axis); *enc_mode = a->enc_mode; *enc_dir = a->enc_dir; DONE(0);
}

uint32_t MC_SetAxisEquvi(uint16_t connect_no, uint16_t axis, double equvi)
{
    BEGIN(connect_no); AXIS(axis);
    if (!(equvi > 0)) DONE(E_PARA);
    a->equiv = equvi;
    DONE(0);
}

uint32_t MC_GetAxisEquvi(uint16_t connect_no, uint16_t axis, double *equvi)
{
    BEGIN(connect_no); AXIS(axis); *equvi = a->equiv; DONE(0);
}

uint32_t MC_SetAxisSoftELPrm(uint16_t connect_no, uint16_t axis, uint16_t enable, uint16_t pos_src, double max_pos, double min_pos, uint16_t stop_mode)
{
    BEGIN(connect_no); AXIS(axis);
    if (enable > 1 || pos_src > 1 || stop_mode > 1) DONE(E_PARA);
    a->sl_en = enable; a->sl_src = pos_src; a->sl_max = max_pos; a->sl_min = min_pos; a->sl_stop = stop_mode;
    DONE(0);
}

uint32_t MC_GetAxisSoftELPrm(uint16_t connect_no, uint16_t axis, uint16_t *enable, uint16_t *pos_src, double *max_pos, double *min_pos, uint16_t *stop_mode)
{
    BEGIN(connect_no); AXIS(axis);
    *enable = a->sl_en; *pos_src = a->sl_src; *max_pos = a->sl_max; *min_pos = a->sl_min; *stop_mode = a->sl_stop;
    DONE(0);
}

/* the area limit is a circle in the plane of two axes */
uint32_t MC_SetLimitArcPrm(uint16_t connect_no, uint16_t enable, uint16_t *axis_list, double *arc_cen, double limit_radius, uint16_t pos_src, uint16_t stop_mode)
{
    BEGIN(connect_no);
    NONNULL(axis_list); NONNULL(arc_cen);
    if (enable > 1 || pos_src > 1 || stop_mode > 1 || limit_radius < 0) DONE(E_PARA);
    if (axis_list[0] >= c->p.axes || axis_list[1] >= c->p.axes) DONE(E_AXIS);
    if (axis_list[0] == axis_list[1]) DONE(E_PARA);
    c->arc.en = enable; c->arc.src = pos_src; c->arc.stop = stop_mode; c->arc.r = limit_radius;
    for (int j = 0; j < 2; j++) { c->arc.ax[j] = axis_list[j]; c->arc.cen[j] = arc_cen[j]; }
    DONE(0);
}

uint32_t MC_GetLimitArcPrm(uint16_t connect_no, uint16_t *enable, uint16_t *axis_list, double *arc_cen, double *limit_radius, uint16_t *pos_src, uint16_t *stop_mode)
{
    BEGIN(connect_no);
    NONNULL(axis_list); NONNULL(arc_cen);
    *enable = c->arc.en; *limit_radius = c->arc.r; *pos_src = c->arc.src; *stop_mode = c->arc.stop;
    for (int j = 0; j < 2; j++) { axis_list[j] = c->arc.ax[j]; arc_cen[j] = c->arc.cen[j]; }
    DONE(0);
}

/* ------------------------------------------------------------------------------------------ */
/* single-axis moves and home                                                                  */

#define FREE_AXIS() if (a->crd >= 0) DONE(E_BUSY)

uint32_t MC_MoveAbsolute(uint16_t connect_no, uint16_t axis, double pos, double start_V, double stop_V, double Vel, double Acc, double Dec, double S_Ratio, double maxAcc)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    if (!(fabs(Vel) > 0)) DONE(E_PARA);
    start_point(a, pos, fabs(Vel), M_POINT);
    DONE(0);
}

uint32_t MC_MoveRelative(uint16_t connect_no, uint16_t axis, double pos, double start_V, double stop_V, double Vel, double Acc, double Dec, double S_Ratio, double maxAcc)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    if (!(fabs(Vel) > 0)) DONE(E_PARA);
    start_point(a, a->pos + pos, fabs(Vel), M_POINT);
    DONE(0);
}

/* two legs: first_pos at the axis profile speed, then next_pos at next_max_v (absolute only) */
uint32_t MC_MoveMultiPos(uint16_t connect_no, uint16_t axis, uint16_t pos_mode, double first_pos, double next_max_v, double next_stop_v, double next_acc_t, double next_dec_t, double next_pos)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    if (next_max_v < 0) DONE(E_PARA);
    start_point(a, first_pos, a->prm.max, M_POINT);
    a->has_next = 1; a->next_target = next_pos;
    a->next_speed = next_max_v > 0 ? next_max_v : a->prm.max;
    DONE(0);
}

/* pos_mode 0 relative, 1 absolute, at the axis profile's max_vel */
uint32_t MC_MovePos(uint16_t connect_no, uint16_t axis, uint16_t pos_mode, double pos)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    if (pos_mode > 1) DONE(E_PARA);
    start_point(a, pos_mode ? pos : a->pos + pos, a->prm.max, M_POINT);
    DONE(0);
}

uint32_t MC_MovePosMultiAxes(uint16_t connect_no, uint16_t axis_num, uint16_t *axis, uint16_t *pos_mode, double *pos)
{
    BEGIN(connect_no);
    NONNULL(axis); NONNULL(pos_mode); NONNULL(pos);
    if (axis_num == 0 || axis_num > c->p.axes) DONE(E_PARA);
    for (int j = 0; j < axis_num; j++) {
        if (axis[j] >= c->p.axes) DONE(E_AXIS);
        if (pos_mode[j] > 1) DONE(E_PARA);
        if (c->ax[axis[j]].crd >= 0) DONE(E_BUSY);
    }
    for (int j = 0; j < axis_num; j++) {
        axis_t *a = &c->ax[axis[j]];
        start_point(a, pos_mode[j] ? pos[j] : a->pos + pos[j], a->prm.max, M_POINT);
    }
    DONE(0);
}

uint32_t MC_MoveVelocity(uint16_t connect_no, uint16_t axis, double start_V, double stop_V, double Vel, double Acc, double Dec, double S_Ratio, double maxAcc)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    start_vel(a, Vel);
    DONE(0);
}

uint32_t MC_MoveVel(uint16_t connect_no, uint16_t axis, double vel)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    start_vel(a, vel);
    DONE(0);
}

uint32_t MC_MoveVelMultiAxes(uint16_t connect_no, uint16_t axis_num, uint16_t *axis, double *vel)
{
    BEGIN(connect_no);
    NONNULL(axis); NONNULL(vel);
    if (axis_num == 0 || axis_num > c->p.axes) DONE(E_PARA);
    for (int j = 0; j < axis_num; j++) {
        if (axis[j] >= c->p.axes) DONE(E_AXIS);
        if (c->ax[axis[j]].crd >= 0) DONE(E_BUSY);
    }
    for (int j = 0; j < axis_num; j++) start_vel(&c->ax[axis[j]], vel[j]);
    DONE(0);
}

/* changes the speed of a running velocity or point move; no effect on an idle or stopping axis;
 * a 1000-series pulse card takes the speed unsigned and keeps the running direction */
uint32_t MC_MoveUpdateVel(uint16_t connect_no, uint16_t axis, double vel)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    if (a->moving && !a->decel) {
        if (a->mode == M_VEL) a->vel = a->base = c->p.pulse ? copysign(vel, a->vel) : vel;
        else if (a->mode == M_POINT || a->mode == M_HOME) {
            if (!(fabs(vel) > 0)) DONE(E_PARA);
            a->speed = a->base = fabs(vel);
        }
    }
    DONE(0);
}

uint32_t MC_MoveUpateVelRatio(uint16_t connect_no, uint16_t axis, double ratio)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    if (ratio < 0) DONE(E_PARA);
    if (a->moving && !a->decel) {
        if (a->mode == M_VEL) a->vel = a->base * ratio;
        else if (a->mode == M_POINT || a->mode == M_HOME) a->speed = a->base * ratio;
    }
    DONE(0);
}

/* goes to the home signal (command position 0) at the profile speed; then offset_mode 0 does
 * nothing, 1 zeroes command and encoder positions and moves by pos_offset, 2 moves by pos_offset
 * and zeroes */
uint32_t MC_Home(uint16_t connect_no, uint16_t axis, uint16_t pos_object, uint16_t home_mode, int32_t home_dir, uint16_t home_logic, uint16_t ez_count, uint16_t offset_mode, double pos_offset)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    if (pos_object > 1 || home_logic > 1) DONE(E_PARA);
    if (!(a->prm.max > 0)) DONE(E_PARA);
    a->home_obj = pos_object; a->home_mode = home_mode; a->home_dir = home_dir; a->home_logic = home_logic;
    a->home_ez = ez_count; a->home_offmode = offset_mode; a->home_offset = pos_offset;
    start_point(a, 0, a->prm.max, M_HOME);
    DONE(0);
}

uint32_t MC_HomeEx(uint16_t connect_no, uint16_t axis, int32_t startVel, int32_t maxVel, double tAcc)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    if (maxVel == 0) DONE(E_PARA);
    a->home_offset = 0; a->home_offmode = 0;
    a->home_dir = maxVel < 0 ? -1 : 1;
    start_point(a, 0, fabs((double)maxVel), M_HOME);
    DONE(0);
}

uint32_t MC_GetHomePrm(uint16_t connect_no, uint16_t axis, uint16_t *pos_object, uint16_t *home_mode, int32_t *home_dir, uint16_t *home_logic, uint16_t *ez_count, uint16_t *offset_mode, double *pos_offset)
{
    BEGIN(connect_no); AXIS(axis);
    *pos_object = a->home_obj; *home_mode = a->home_mode; *home_dir = a->home_dir; *home_logic = a->home_logic;
    *ez_count = a->home_ez; *offset_mode = a->home_offmode; *pos_offset = a->home_offset;
    DONE(0);
}

uint32_t MC_GetHomeResult(uint16_t connect_no, uint16_t axis, uint16_t *complete_state)
{
    BEGIN(connect_no); AXIS(axis); *complete_state = a->home_result; DONE(0);
}

/* ------------------------------------------------------------------------------------------ */
/* stop, state and positions                                                                   */

/* stop_mode 0 decelerate over stop_time (or the axis stop time), 1 at once, 2 decelerating pause */
uint32_t MC_StopAxis(uint16_t connect_no, uint16_t axis, uint16_t stop_mode, double stop_time)
{
    BEGIN(connect_no); AXIS(axis);
    if (stop_mode > 2) DONE(E_PARA);
    a->stop_mode = stop_mode;
    if (stop_time > 0) a->stop_time = stop_time;
    stop_axis(c, axis, stop_mode == 1, a->stop_time, stop_mode == 2 ? R_PAUSE : R_CMD_DEC, R_CMD_IMD);
    DONE(0);
}

uint32_t MC_GetAxisStopModeTime(uint16_t connect_no, uint16_t axis, uint16_t *stop_mode, double *stop_time)
{
    BEGIN(connect_no); AXIS(axis); *stop_mode = a->stop_mode; *stop_time = a->stop_time; DONE(0);
}

uint32_t MC_SetAxisStopTime(uint16_t connect_no, uint16_t axis, double stop_time)
{
    BEGIN(connect_no); AXIS(axis);
    if (stop_time < 0) DONE(E_PARA);
    a->stop_time = stop_time;
    DONE(0);
}

uint32_t MC_StopEmgImd(uint16_t connect_no)
{
    BEGIN(connect_no);
    for (int i = 0; i < c->p.axes; i++) halt(c, i, R_EMG);
    for (int k = 0; k < c->p.crds; k++) c->crd[k].qn = 0;
    DONE(0);
}

uint32_t MC_GetAxisStopReason(uint16_t connect_no, uint16_t axis, uint32_t *stop_reason)
{
    BEGIN(connect_no); AXIS(axis); *stop_reason = a->reason; DONE(0);
}

uint32_t MC_ClearAxisStopReason(uint16_t connect_no, uint16_t axis)
{
    BEGIN(connect_no); AXIS(axis); a->reason = R_NORMAL; DONE(0);
}

uint32_t MC_GetAxisMachineState(uint16_t connect_no, uint16_t axis, uint16_t *Axis_state)
{
    BEGIN(connect_no); AXIS(axis); *Axis_state = machine_state(a); DONE(0);
}

uint32_t MC_GetAxisCheckDone(uint16_t connect_no, uint16_t axis, uint16_t *CheckDone)
{
    BEGIN(connect_no); AXIS(axis);
    *CheckDone = busy(a) ? 0 : c->p.pulse ? pulse_done_code(a) : 1;
    DONE(0);
}

uint32_t MC_GetAxisMotionMode(uint16_t connect_no, uint16_t axis, uint16_t *Motion_Mode)
{
    BEGIN(connect_no); AXIS(axis); *Motion_Mode = a->mode; DONE(0);
}

uint32_t MC_GetAxisCmdPos(uint16_t connect_no, uint16_t axis, double *cmd_pos)
{
    BEGIN(connect_no); AXIS(axis); *cmd_pos = a->pos; DONE(0);
}

uint32_t MC_GetAxisCmdSpeed(uint16_t connect_no, uint16_t axis, double *speed)
{
    BEGIN(connect_no); AXIS(axis); *speed = a->vel; DONE(0);
}

uint32_t MC_GetAxisFeedbackPos(uint16_t connect_no, uint16_t axis, double *feedback_pos)
{
    BEGIN(connect_no); AXIS(axis); *feedback_pos = a->pos + a->enc_off; DONE(0);
}

/* sets the command position only (the encoder keeps its count); a running point move keeps
 * its remaining distance */
uint32_t MC_SetAxisCmdPos(uint16_t connect_no, uint16_t axis, double cmd_pos)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    double d = cmd_pos - a->pos;
    a->pos = cmd_pos; a->enc_off -= d; a->target += d; a->next_target += d;
    a->hw_pos0 += d;
    DONE(0);
}

uint32_t MC_SetEncoderPos(uint16_t connect_no, uint16_t axis, double encoder_pos)
{
    BEGIN(connect_no); AXIS(axis); a->enc_off = encoder_pos - a->pos; DONE(0);
}

/* ------------------------------------------------------------------------------------------ */
/* interpolation                                                                               */

uint32_t MC_StopCrd(uint16_t connect_no, uint16_t crd, uint16_t stop_mode, double stop_time)
{
    BEGIN(connect_no); CRD(crd);
    if (stop_mode > 1) DONE(E_PARA);
    d->stop_mode = stop_mode;
    if (stop_time > 0) d->stop_time = stop_time;
    crd_halt(c, crd, stop_mode ? R_CMD_IMD : R_CMD_DEC);
    DONE(0);
}

uint32_t MC_GetCrdStopModeTime(uint16_t connect_no, uint16_t crd, uint16_t *stop_mode, double *stop_time)
{
    BEGIN(connect_no); CRD(crd); *stop_mode = d->stop_mode; *stop_time = d->stop_time; DONE(0);
}

uint32_t MC_SetCrdStopTime(uint16_t connect_no, uint16_t crd, double stop_time)
{
    BEGIN(connect_no); CRD(crd);
    if (stop_time < 0) DONE(E_PARA);
    d->stop_time = stop_time;
    DONE(0);
}

uint32_t MC_GetCrdCheckDone(uint16_t connect_no, uint16_t crd, uint16_t *crd_state)
{
    BEGIN(connect_no); CRD(crd); *crd_state = d->running ? 0 : 1; DONE(0);
}

uint32_t MC_GetCrdCmdSpeed(uint16_t connect_no, uint16_t crd, double *speed)
{
    BEGIN(connect_no); CRD(crd); *speed = d->running ? d->speed : 0; DONE(0);
}

uint32_t MC_SetCrdMinEvenTime(uint16_t connect_no, uint16_t crd, double minEvenTime)
{
    BEGIN(connect_no); CRD(crd);
    if (minEvenTime < 0) DONE(E_PARA);
    d->min_even = minEvenTime;
    DONE(0);
}

uint32_t MC_SetCrdVelPlanMode(uint16_t connect_no, uint16_t crd, uint16_t vel_mode, double sRatio, double maxAcc)
{
    BEGIN(connect_no); CRD(crd);
    if (vel_mode > 1 || sRatio < 0 || sRatio > 1) DONE(E_PARA);
    d->plan_mode = vel_mode; d->plan_sratio = sRatio; d->plan_maxacc = maxAcc;
    DONE(0);
}

uint32_t MC_SetCrdVelSmooth(uint16_t connect_no, uint16_t crd, uint16_t ifEnable, double smTime)
{
    BEGIN(connect_no); CRD(crd);
    if (ifEnable > 1 || smTime < 0) DONE(E_PARA);
    d->sm_en = ifEnable; d->sm_time = smTime;
    DONE(0);
}

uint32_t MC_GetCrdVelSmooth(uint16_t connect_no, uint16_t crd, uint16_t *ifEnable, double *smTime)
{
    BEGIN(connect_no); CRD(crd); *ifEnable = d->sm_en; *smTime = d->sm_time; DONE(0);
}

uint32_t MC_SetCrdMotionPrm(uint16_t connect_no, uint16_t crd, double start_vel, double max_vel, double stop_vel, double t_acc, double t_dec, double s_ratio, double max_acc)
{
    BEGIN(connect_no); CRD(crd);
    if (prm_bad(start_vel, max_vel, stop_vel, t_acc, t_dec)) DONE(E_PARA);
    prm_by_time(&d->prm, start_vel, max_vel, stop_vel, t_acc, t_dec, s_ratio, max_acc);
    DONE(0);
}

uint32_t MC_GetCrdMotionPrm(uint16_t connect_no, uint16_t crd, double *start_vel, double *max_vel, double *stop_vel, double *t_acc, double *t_dec, double *s_ratio, double *max_acc)
{
    BEGIN(connect_no); CRD(crd);
    get_prm(&d->prm, 0, start_vel, max_vel, stop_vel, t_acc, t_dec, s_ratio, max_acc);
    DONE(0);
}

uint32_t MC_SetCrdMotionPrmAcc(uint16_t connect_no, uint16_t crd, double start_vel, double max_vel, double stop_vel, double acc, double dec, double s_ratio, double max_acc)
{
    BEGIN(connect_no); CRD(crd);
    if (prm_bad(start_vel, max_vel, stop_vel, acc, dec)) DONE(E_PARA);
    prm_by_acc(&d->prm, start_vel, max_vel, stop_vel, acc, dec, s_ratio, max_acc);
    DONE(0);
}

uint32_t MC_GetCrdMotionPrmAcc(uint16_t connect_no, uint16_t crd, double *start_vel, double *max_vel, double *stop_vel, double *acc, double *dec, double *s_ratio, double *max_acc)
{
    BEGIN(connect_no); CRD(crd);
    get_prm(&d->prm, 1, start_vel, max_vel, stop_vel, acc, dec, s_ratio, max_acc);
    DONE(0);
}

/* queues one segment (only AxisNum entries of each array are read) and starts the queue
 * unless MC_SetCrdCmdWait holds it */
static uint32_t crd_push(card_t *c, uint16_t k, uint16_t n, const uint16_t *ax, const double *v,
                         uint16_t absm, uint16_t mode, uint32_t mark, double feed, int min_axes)
{
    if (k >= c->p.crds) return E_PARA;
    if (!ax || !v) return E_NULL;
    if (n < min_axes || n > c->p.axes) return E_DIM;
    if (absm > 1 || feed < 0) return E_PARA;
    crd_t *d = &c->crd[k];
    for (int j = 0; j < n; j++) {
        if (ax[j] >= c->p.axes) return E_AXIS;
        for (int i = 0; i < j; i++)
            if (ax[i] == ax[j]) return E_PARA;
        if (c->ax[ax[j]].crd >= 0 && c->ax[ax[j]].crd != k) return E_BUSY;
    }
    if (!(feed > 0) && !(d->prm.max > 0)) return E_PARA;
    if (d->qn >= CRD_QLEN) return E_FULL;
    seg_t *s = &d->q[(d->qhead + d->qn) % CRD_QLEN];
    s->mode = mode; s->n = n; s->absm = absm; s->mark = mark; s->feed = feed;
    for (int j = 0; j < n; j++) { s->ax[j] = ax[j]; s->v[j] = v[j]; }
    d->qn++;
    crd_begin_next(c, k);
    return 0;
}

uint32_t MC_MoveLinear(uint16_t ConnectNo, uint16_t Crd, uint16_t AxisNum, uint16_t *AxisList, double *Dist, uint16_t Crd_Mode)
{
    BEGIN(ConnectNo);
    DONE(crd_push(c, Crd, AxisNum, AxisList, Dist, Crd_Mode, M_LINE, 1, 0, 1));
}

uint32_t MC_MovePlaneArcC(uint16_t ConnectNo, uint16_t Crd, uint16_t AxisNum, uint16_t *AxisList, double *Target_Pos, double *Cen_Pos, uint16_t Arc_Dir, uint32_t Circle, uint16_t Crd_Mode)
{
    BEGIN(ConnectNo);
    NONNULL(Cen_Pos);
    if (Arc_Dir > 1) DONE(E_PARA);
    DONE(crd_push(c, Crd, AxisNum, AxisList, Target_Pos, Crd_Mode, M_ARC, 1, 0, 2));
}

uint32_t MC_MovePlaneArcR(uint16_t ConnectNo, uint16_t Crd, uint16_t AxisNum, uint16_t *AxisList, double *Target_Pos, double Arc_Radius, uint16_t Arc_Dir, uint32_t Circle, uint16_t Crd_Mode)
{
    BEGIN(ConnectNo);
    if (Arc_Dir > 1 || Arc_Radius == 0) DONE(E_PARA);
    DONE(crd_push(c, Crd, AxisNum, AxisList, Target_Pos, Crd_Mode, M_ARC, 1, 0, 2));
}

uint32_t MC_MovePlaneArc3P(uint16_t ConnectNo, uint16_t Crd, uint16_t AxisNum, uint16_t *AxisList, double *Target_Pos, double *Mid_Pos, uint32_t Circle, uint16_t Crd_Mode)
{
    BEGIN(ConnectNo);
    NONNULL(Mid_Pos);
    DONE(crd_push(c, Crd, AxisNum, AxisList, Target_Pos, Crd_Mode, M_ARC, 1, 0, 2));
}

uint32_t MC_MoveSpaceArcC(uint16_t ConnectNo, uint16_t Crd, uint16_t AxisNum, uint16_t *AxisList, double *Target_Pos, double *Cen_Pos, uint16_t Arc_Dir, uint32_t Circle, uint16_t Crd_Mode)
{
    BEGIN(ConnectNo);
    NONNULL(Cen_Pos);
    if (Arc_Dir > 1) DONE(E_PARA);
    DONE(crd_push(c, Crd, AxisNum, AxisList, Target_Pos, Crd_Mode, M_ARC, 1, 0, 3));
}

uint32_t MC_MoveSpaceArc3P(uint16_t ConnectNo, uint16_t Crd, uint16_t AxisNum, uint16_t *AxisList, double *Target_Pos, double *Mid_Pos, uint32_t Circle, uint16_t Crd_Mode)
{
    BEGIN(ConnectNo);
    NONNULL(Mid_Pos);
    DONE(crd_push(c, Crd, AxisNum, AxisList, Target_Pos, Crd_Mode, M_ARC, 1, 0, 3));
}

uint32_t MC_MovePlaneEllipse(uint16_t ConnectNo, uint16_t Crd, uint16_t AxisNum, uint16_t *AxisList, double *Target_Pos, double *Cen_Pos, double short_len, double long_len, uint16_t Arc_Dir, uint32_t Circle, uint16_t Crd_Mode)
{
    BEGIN(ConnectNo);
    NONNULL(Cen_Pos);
    if (Arc_Dir > 1 || !(short_len > 0) || !(long_len > 0)) DONE(E_PARA);
    DONE(crd_push(c, Crd, AxisNum, AxisList, Target_Pos, Crd_Mode, M_ELLIPSE, 1, 0, 2));
}

/* segments for continuous (133) or look-ahead (134) interpolation; feedVel > 0 sets the speed */
uint32_t MC_MoveContiLinear(uint16_t ConnectNo, uint16_t Crd, uint16_t AxisNum, uint16_t *AxisList, double *Dist, uint16_t Crd_Mode, uint32_t mark, uint16_t linkToLast, double feedVel, double endVel)
{
    BEGIN(ConnectNo);
    if (Crd >= c->p.crds) DONE(E_PARA);
    uint16_t mode = c->crd[Crd].lookahead ? M_LOOKAHEAD : M_CONTI;
    DONE(crd_push(c, Crd, AxisNum, AxisList, Dist, Crd_Mode, mode, mark, feedVel, 1));
}

/* runningState 0 running / 1 stopped; mark of the running (or last) segment */
uint32_t MC_GetCrdStatus(uint16_t ConnectNo, uint16_t Crd, uint16_t *runningState, uint32_t *mark, uint16_t *runningMode)
{
    BEGIN(ConnectNo); CRD(Crd);
    *runningState = d->running ? 0 : 1; *mark = d->mark; *runningMode = d->running ? d->cur.mode : 0;
    DONE(0);
}

uint32_t MC_GetCrdBufStatus(uint16_t ConnectNo, uint16_t Crd, uint16_t *curRunningMark, uint16_t *freeSpace, uint16_t *usedSpace)
{
    BEGIN(ConnectNo); CRD(Crd);
    *curRunningMark = (uint16_t)d->mark;
    *freeSpace = (uint16_t)(CRD_QLEN - d->qn);
    *usedSpace = (uint16_t)(d->qn + d->running);
    DONE(0);
}

uint32_t MC_SetCrdCmdWait(uint16_t ConnectNo, uint16_t Crd) { BEGIN(ConnectNo); CRD(Crd); d->wait = 1; DONE(0); }

uint32_t MC_SetCrdCmdStart(uint16_t ConnectNo, uint16_t Crd)
{
    BEGIN(ConnectNo); CRD(Crd);
    d->wait = 0;
    crd_begin_next(c, Crd);
    DONE(0);
}

uint32_t MC_SetCrdLookAhead(uint16_t ConnectNo, uint16_t Crd, uint16_t lookaheadMode)
{
    BEGIN(ConnectNo); CRD(Crd);
    if (lookaheadMode > 1) DONE(E_PARA);
    d->lookahead = lookaheadMode;
    DONE(0);
}

uint32_t MC_GetCrdLookAhead(uint16_t ConnectNo, uint16_t Crd, uint16_t *lookaheadMode)
{
    BEGIN(ConnectNo); CRD(Crd); *lookaheadMode = d->lookahead; DONE(0);
}

uint32_t MC_SetCrdCornerPrm(uint16_t ConnectNo, uint16_t Crd, uint16_t cornerFlag, double maxPathError, double maxVelLimit, double maxAccLimit)
{
    BEGIN(ConnectNo); CRD(Crd);
    if (cornerFlag > 1 || maxPathError < 0 || maxVelLimit < 0 || maxAccLimit < 0) DONE(E_PARA);
    d->c_flag = cornerFlag; d->c_err = maxPathError; d->c_vel = maxVelLimit; d->c_acc = maxAccLimit;
    DONE(0);
}

uint32_t MC_GetCrdCornerPrm(uint16_t ConnectNo, uint16_t Crd, uint16_t *cornerFlag, double *maxPathError, double *maxVelLimit, double *maxAccLimit)
{
    BEGIN(ConnectNo); CRD(Crd);
    *cornerFlag = d->c_flag; *maxPathError = d->c_err; *maxVelLimit = d->c_vel; *maxAccLimit = d->c_acc;
    DONE(0);
}

/* ------------------------------------------------------------------------------------------ */
/* general IO: 32 bits a port, port k holds bits 32k..32k+31                                   */

uint32_t MC_GetInIoBit(uint16_t connect_no, uint32_t io_index, uint8_t *IoState)
{
    BEGIN(connect_no);
    if (io_index >= c->p.in) DONE(E_IN);
    *IoState = (uint8_t)in_bit(c, io_index);
    DONE(0);
}

uint32_t MC_GetInIoPort(uint16_t connect_no, uint32_t port_index, uint32_t *IoState)
{
    BEGIN(connect_no);
    if (port_index >= 2 || port_index * 32 >= c->p.in) DONE(E_IN);
    *IoState = (uint32_t)(in_word(c) >> (32 * port_index));
    DONE(0);
}

uint32_t MC_GetInIoPtr(uint16_t connect_no, uint32_t start_index, uint32_t io_num, uint64_t *IoState)
{
    BEGIN(connect_no);
    if (io_num == 0 || io_num > 64) DONE(E_PARA);
    if (start_index >= c->p.in || io_num > c->p.in - start_index) DONE(E_IN);
    *IoState = (in_word(c) >> start_index) & lowmask(io_num);
    DONE(0);
}

uint32_t MC_SetOutIoBit(uint16_t connect_no, uint32_t io_index, uint8_t IoState)
{
    BEGIN(connect_no);
    if (io_index >= c->p.out) DONE(E_OUT);
    if (IoState > 1) DONE(E_PARA);
    set_out_bit(c, io_index, IoState);
    DONE(0);
}

uint32_t MC_SetOutIoPort(uint16_t connect_no, uint32_t port_index, uint32_t IoState)
{
    BEGIN(connect_no);
    if (port_index >= 2 || port_index * 32 >= c->p.out) DONE(E_OUT);
    unsigned sh = 32 * port_index;
    write_outputs(c, (c->out & ~(0xFFFFFFFFULL << sh)) | ((uint64_t)IoState << sh));
    DONE(0);
}

/* writes IoState to every output start_index + i whose mask bit i is set */
uint32_t MC_SetOutIoPtr(uint16_t connect_no, uint32_t start_index, uint8_t IoState, uint64_t IoMask)
{
    BEGIN(connect_no);
    if (IoState > 1) DONE(E_PARA);
    if (!IoMask) DONE(0);
    if (start_index >= c->p.out || (uint32_t)(63 - __builtin_clzll(IoMask)) >= c->p.out - start_index) DONE(E_OUT);
    uint64_t m = IoMask << start_index;
    write_outputs(c, IoState ? (c->out | m) : (c->out & ~m));
    DONE(0);
}

uint32_t MC_GetOutIoBit(uint16_t connect_no, uint32_t io_index, uint8_t *IoState)
{
    BEGIN(connect_no);
    if (io_index >= c->p.out) DONE(E_OUT);
    *IoState = (uint8_t)((c->out >> io_index) & 1);
    DONE(0);
}

uint32_t MC_GetOutIoPort(uint16_t connect_no, uint32_t port_index, uint32_t *IoState)
{
    BEGIN(connect_no);
    if (port_index >= 2 || port_index * 32 >= c->p.out) DONE(E_OUT);
    *IoState = (uint32_t)(c->out >> (32 * port_index));
    DONE(0);
}

uint32_t MC_GetOutIoPtr(uint16_t connect_no, uint32_t start_index, uint32_t io_num, uint64_t *IoState)
{
    BEGIN(connect_no);
    if (io_num == 0 || io_num > 64) DONE(E_PARA);
    if (start_index >= c->p.out || io_num > c->p.out - start_index) DONE(E_OUT);
    *IoState = (c->out >> start_index) & lowmask(io_num);
    DONE(0);
}

/* counter_mode 0 falling edges, 1 rising edges, 2 both edges */
uint32_t MC_SetIOCountPrm(uint16_t connect_no, uint32_t io_index, uint16_t enable, uint16_t counter_mode, uint32_t filter)
{
    BEGIN(connect_no);
    if (io_index >= c->p.in) DONE(E_IN);
    if (enable > 1 || counter_mode > 2) DONE(E_PARA);
    c->cnt_en[io_index] = enable; c->cnt_mode[io_index] = counter_mode; c->cnt_filter[io_index] = filter;
    DONE(0);
}

uint32_t MC_GetIOCountPrm(uint16_t connect_no, uint32_t io_index, uint16_t *enable, uint16_t *counter_mode, uint32_t *filter)
{
    BEGIN(connect_no);
    if (io_index >= c->p.in) DONE(E_IN);
    *enable = c->cnt_en[io_index]; *counter_mode = c->cnt_mode[io_index]; *filter = c->cnt_filter[io_index];
    DONE(0);
}

uint32_t MC_GetIOCountValue(uint16_t connect_no, uint32_t io_index, uint32_t *io_count)
{
    BEGIN(connect_no);
    if (io_index >= c->p.in) DONE(E_IN);
    *io_count = c->cnt[io_index];
    DONE(0);
}

uint32_t MC_SetIOCountValue(uint16_t connect_no, uint32_t io_index, uint32_t io_count)
{
    BEGIN(connect_no);
    if (io_index >= c->p.in) DONE(E_IN);
    c->cnt[io_index] = io_count;
    DONE(0);
}

uint32_t MC_SetInputFilter(uint16_t connect_no, uint32_t filter)
{
    BEGIN(connect_no);
    if (filter < 1 || filter > 100) DONE(E_PARA);    /* kHz */
    c->in_filter = filter;
    DONE(0);
}

uint32_t MC_GetInputFilter(uint16_t connect_no, uint32_t *filter) { BEGIN(connect_no); *filter = c->in_filter; DONE(0); }

/* ------------------------------------------------------------------------------------------ */
/* IO map and reuse (virtual IO), interrupts                                                   */

/* map types 0..7 are axis signals (map_index = axis), 9 a general input (map_index = input) */
static uint32_t check_map(const card_t *c, uint16_t type, uint32_t index)
{
    if (type == 9) return index < c->p.in ? 0 : E_IN;
    if (type > 7) return E_PARA;
    return index < c->p.axes ? 0 : E_AXIS;
}

uint32_t MC_SetReuseIoMap(uint16_t connect_no, uint16_t io_index, uint16_t map_io_type, uint32_t map_index)
{
    BEGIN(connect_no);
    if (io_index >= REUSE_N) DONE(E_PARA);
    uint32_t e = check_map(c, map_io_type, map_index);
    if (e) DONE(e);
    c->reuse_type[io_index] = map_io_type; c->reuse_index[io_index] = map_index;
    DONE(0);
}

uint32_t MC_GetReuseIoMap(uint16_t connect_no, uint16_t io_index, uint16_t *map_io_type, uint32_t *map_index)
{
    BEGIN(connect_no);
    if (io_index >= REUSE_N) DONE(E_PARA);
    *map_io_type = c->reuse_type[io_index]; *map_index = c->reuse_index[io_index];
    DONE(0);
}

uint32_t MC_GetReuseInIoBit(uint16_t connect_no, uint32_t io_index, uint8_t *IoState)
{
    BEGIN(connect_no);
    if (io_index >= REUSE_N) DONE(E_PARA);
    uint16_t t = c->reuse_type[io_index];
    uint32_t i = c->reuse_index[io_index];
    *IoState = (uint8_t)(t == 9 ? in_bit(c, i) : (i < c->p.axes ? axis_sig(c, i, t) : 0));
    DONE(0);
}

/* back to the default: virtual IO k reads general input k */
uint32_t MC_ResetReuseInIo(uint16_t connect_no, uint32_t io_index)
{
    BEGIN(connect_no);
    if (io_index >= REUSE_N) DONE(E_PARA);
    c->reuse_type[io_index] = 9; c->reuse_index[io_index] = io_index;
    DONE(0);
}

uint32_t MC_SetAxisInIoMap(uint16_t connect_no, uint16_t axis, uint16_t axis_io_type, uint16_t map_io_type, uint32_t map_index)
{
    BEGIN(connect_no); AXIS(axis);
    if (axis_io_type > 7) DONE(E_PARA);
    uint32_t e = check_map(c, map_io_type, map_index);
    if (e) DONE(e);
    a->map_type[axis_io_type] = map_io_type; a->map_index[axis_io_type] = map_index;
    DONE(0);
}

uint32_t MC_GetAxisInIoMap(uint16_t connect_no, uint16_t axis, uint16_t axis_io_type, uint16_t *map_io_type, uint32_t *map_index)
{
    BEGIN(connect_no); AXIS(axis);
    if (axis_io_type > 7) DONE(E_PARA);
    *map_io_type = a->map_type[axis_io_type]; *map_index = a->map_index[axis_io_type];
    DONE(0);
}

uint32_t MC_ReSetAxisInIoMap(uint16_t connect_no, uint16_t axis)
{
    BEGIN(connect_no); AXIS(axis);
    for (int t = 0; t < 8; t++) { a->map_type[t] = (uint16_t)t; a->map_index[t] = axis; }
    DONE(0);
}

uint32_t MC_SetIntBitMode(uint16_t connect_no, uint16_t bitNo, uint16_t enable, uint16_t logic)
{
    BEGIN(connect_no);
    if (bitNo >= c->p.in) DONE(E_IN);
    if (enable > 1 || logic > 1) DONE(E_PARA);
    uint32_t b = 1u << (bitNo % 32);
    c->int_en[bitNo / 32] = enable ? (c->int_en[bitNo / 32] | b) : (c->int_en[bitNo / 32] & ~b);
    c->int_logic[bitNo / 32] = logic ? (c->int_logic[bitNo / 32] | b) : (c->int_logic[bitNo / 32] & ~b);
    DONE(0);
}

uint32_t MC_GetIntBitMode(uint16_t connect_no, uint16_t bitNo, uint16_t *enable, uint16_t *logic)
{
    BEGIN(connect_no);
    if (bitNo >= c->p.in) DONE(E_IN);
    *enable = (c->int_en[bitNo / 32] >> (bitNo % 32)) & 1;
    *logic = (c->int_logic[bitNo / 32] >> (bitNo % 32)) & 1;
    DONE(0);
}

uint32_t MC_SetIntPortMode(uint16_t connect_no, uint16_t m_PortNo, uint32_t port_en, uint32_t port_logic)
{
    BEGIN(connect_no);
    if (m_PortNo >= 2 || m_PortNo * 32 >= c->p.in) DONE(E_IN);
    c->int_en[m_PortNo] = port_en; c->int_logic[m_PortNo] = port_logic;
    DONE(0);
}

uint32_t MC_GetIntPortMode(uint16_t connect_no, uint16_t m_PortNo, uint32_t *port_en, uint32_t *port_logic)
{
    BEGIN(connect_no);
    if (m_PortNo >= 2 || m_PortNo * 32 >= c->p.in) DONE(E_IN);
    *port_en = c->int_en[m_PortNo]; *port_logic = c->int_logic[m_PortNo];
    DONE(0);
}

/* as described: a 0 bit means the interrupt has triggered, 1 not triggered */
uint32_t MC_GetPortIntState(uint16_t connect_no, uint16_t m_PortNo, uint32_t *port_int_state)
{
    BEGIN(connect_no);
    if (m_PortNo >= 2 || m_PortNo * 32 >= c->p.in) DONE(E_IN);
    *port_int_state = ~c->int_pend[m_PortNo];
    DONE(0);
}

uint32_t MC_IntStateBitClean(uint16_t connect_no, uint16_t bitNO)
{
    BEGIN(connect_no);
    if (bitNO >= c->p.in) DONE(E_IN);
    c->int_pend[bitNO / 32] &= ~(1u << (bitNO % 32));
    DONE(0);
}

/* ------------------------------------------------------------------------------------------ */
/* axis IO                                                                                     */

uint32_t MC_SetAxisOutIo(uint16_t connect_no, uint16_t axis, uint16_t axis_io_type, uint16_t io_level)
{
    BEGIN(connect_no); AXIS(axis);
    if (axis_io_type > 1 || io_level > 1) DONE(E_PARA);
    a->out_io[axis_io_type] = io_level;
    DONE(0);
}

uint32_t MC_GetAxisOutIo(uint16_t connect_no, uint16_t axis, uint16_t axis_io_type, uint16_t *io_level)
{
    BEGIN(connect_no); AXIS(axis);
    if (axis_io_type > 1) DONE(E_PARA);
    *io_level = a->out_io[axis_io_type];
    DONE(0);
}

uint32_t MC_SetAxisInIoPrm(uint16_t connect_no, uint16_t axis, uint16_t axis_io_type, uint16_t enable, uint16_t io_logical, uint16_t stop_mode)
{
    BEGIN(connect_no); AXIS(axis);
    if (axis_io_type > 7 || enable > 1 || io_logical > 1 || stop_mode > 1) DONE(E_PARA);
    a->in_en[axis_io_type] = enable; a->in_logic[axis_io_type] = io_logical; a->in_stop[axis_io_type] = stop_mode;
    DONE(0);
}

uint32_t MC_GetAxisInIoPrm(uint16_t connect_no, uint16_t axis, uint16_t axis_io_type, uint16_t *enable, uint16_t *io_logical, uint16_t *stop_mode)
{
    BEGIN(connect_no); AXIS(axis);
    if (axis_io_type > 7) DONE(E_PARA);
    *enable = a->in_en[axis_io_type]; *io_logical = a->in_logic[axis_io_type]; *stop_mode = a->in_stop[axis_io_type];
    DONE(0);
}

/* bit 0 ELN, 1 ELP, 2 ORG, 3 INP, 4 EMG, 5 ALM, 6 RDY, 7 SD, 9 soft limit -, 10 soft limit + */
uint32_t MC_GetAxisInIoState(uint16_t connect_no, uint16_t axis, uint32_t *in_io_state)
{
    BEGIN(connect_no); AXIS_OK(axis); *in_io_state = axis_in_state(c, axis); DONE(0);
}

uint32_t MC_GetAxisAlarmState(uint16_t connect_no, uint16_t axis, uint8_t *alarm_state)
{
    BEGIN(connect_no); AXIS_OK(axis); *alarm_state = (uint8_t)axis_sig(c, axis, 5); DONE(0);
}

uint32_t MC_GetAxisHomeState(uint16_t connect_no, uint16_t axis, uint8_t *home_state)
{
    BEGIN(connect_no); AXIS_OK(axis); *home_state = (uint8_t)axis_sig(c, axis, 2); DONE(0);
}

uint32_t MC_GetAxisELState(uint16_t connect_no, uint16_t axis, uint8_t *el_minus_state, uint8_t *el_plus_state)
{
    BEGIN(connect_no); AXIS_OK(axis);
    *el_minus_state = (uint8_t)axis_sig(c, axis, 0); *el_plus_state = (uint8_t)axis_sig(c, axis, 1);
    DONE(0);
}

uint32_t MC_GetAxisInpState(uint16_t connect_no, uint16_t axis, uint8_t *inp_state)
{
    BEGIN(connect_no); AXIS_OK(axis); *inp_state = (uint8_t)axis_sig(c, axis, 3); DONE(0);
}

/* ------------------------------------------------------------------------------------------ */
/* aux encoder and handwheel                                                                   */

uint32_t MC_SetAuxEncoderPrm(uint16_t connect_no, uint16_t channel, uint16_t mode, uint16_t dir)
{
    BEGIN(connect_no);
    if (channel >= c->p.encs || mode > 3 || dir > 1) DONE(E_PARA);
    c->aux_mode = mode; c->aux_dir = dir;
    DONE(0);
}

uint32_t MC_GetAuxEncoderPrm(uint16_t connect_no, uint16_t channel, uint16_t *mode, uint16_t *dir)
{
    BEGIN(connect_no);
    if (channel >= c->p.encs) DONE(E_PARA);
    *mode = c->aux_mode; *dir = c->aux_dir;
    DONE(0);
}

/* the count a real handwheel would produce; axes following it move on the next step */
uint32_t MC_SetAuxEncoderPositon(uint16_t connect_no, uint16_t channel, double CmdPos)
{
    BEGIN(connect_no);
    if (channel >= c->p.encs) DONE(E_PARA);
    c->aux_pos = CmdPos;
    DONE(0);
}

uint32_t MC_GetAuxEncoderPositon(uint16_t connect_no, uint16_t channel, double *CmdPos)
{
    BEGIN(connect_no);
    if (channel >= c->p.encs) DONE(E_PARA);
    *CmdPos = c->aux_pos;
    DONE(0);
}

uint32_t MC_SetHandleWheelPrm(uint16_t connect_no, uint16_t axis, uint16_t channel, double multi)
{
    BEGIN(connect_no); AXIS(axis);
    if (channel >= c->p.wheels) DONE(E_PARA);
    a->hw_chan = channel; a->hw_multi = multi;
    DONE(0);
}

uint32_t MC_GetHandleWheelPrm(uint16_t connect_no, uint16_t axis, uint16_t *channel, double *multi)
{
    BEGIN(connect_no); AXIS(axis); *channel = a->hw_chan; *multi = a->hw_multi; DONE(0);
}

/* the axis follows multi x (aux count - count at start) until MC_StopAxis */
uint32_t MC_StartHandleWheel(uint16_t connect_no, uint16_t axis)
{
    BEGIN(connect_no); AXIS(axis); FREE_AXIS();
    if (c->p.wheels == 0) DONE(E_PARA);
    start_motion(a, M_HAND);
    a->vel = 0; a->hw_pos0 = a->pos; a->hw_aux0 = c->aux_pos;
    DONE(0);
}

/* ------------------------------------------------------------------------------------------ */
/* capture (latch): 0 home signal, 1 EZ, 2 high-speed input (channel j = general input j),
 * 3 general input (cap_chan = input index)                                                    */

static uint32_t cap_key(const card_t *c, uint16_t obj, uint16_t ax, uint16_t *ch)
{
    if (obj > 3) return E_PARA;
    if (ax >= c->p.axes) return E_AXIS;
    if (obj < 2) *ch = 0;
    else if (obj == 2 && *ch >= c->p.hs_cap) return E_PARA;
    else if (*ch >= c->p.in) return E_IN;
    return 0;
}

static cap_t *cap_find(card_t *c, uint16_t obj, uint16_t ax, uint16_t ch, int create)
{
    cap_t *spare = NULL;
    for (int s = 0; s < CAP_SLOTS; s++) {
        cap_t *k = &c->cap[s];
        if (k->used && k->obj == obj && k->axis == ax && k->chan == ch) return k;
        if (!spare && !k->used) spare = k;
    }
    for (int s = 0; s < CAP_SLOTS && !spare; s++)
        if (!c->cap[s].armed) spare = &c->cap[s];   /* reuse a stopped capture */
    if (!create || !spare) return NULL;
    memset(spare, 0, sizeof *spare);
    spare->used = 1; spare->obj = obj; spare->axis = ax; spare->chan = ch;
    return spare;
}

#define CAP_BEGIN(cn, obj, ax, ch) BEGIN(cn); uint16_t ch_ = (ch); \
    { uint32_t e_ = cap_key(c, (obj), (ax), &ch_); if (e_) DONE(e_); }

uint32_t MC_StartCapture(uint16_t connect_no, uint16_t cap_object, uint16_t cap_axis, uint16_t cap_chan, uint16_t cap_io, uint16_t cap_mode, uint16_t cap_logic, uint16_t cap_pos_src)
{
    CAP_BEGIN(connect_no, cap_object, cap_axis, cap_chan);
    if (cap_mode > 1 || cap_logic > 2 || cap_pos_src > 1) DONE(E_PARA);
    cap_t *k = cap_find(c, cap_object, cap_axis, ch_, 1);
    if (!k) DONE(E_FULL);
    k->io = cap_io; k->mode = cap_mode; k->logic = cap_logic; k->src = cap_pos_src;
    k->n = 0; k->armed = 1;
    DONE(0);
}

uint32_t MC_GetCapturePrm(uint16_t connect_no, uint16_t cap_object, uint16_t cap_axis, uint16_t cap_chan, uint16_t *cap_io, uint16_t *cap_mode, uint16_t *cap_logic, uint16_t *cap_pos_src)
{
    CAP_BEGIN(connect_no, cap_object, cap_axis, cap_chan);
    cap_t *k = cap_find(c, cap_object, cap_axis, ch_, 0);
    *cap_io = k ? k->io : 0; *cap_mode = k ? k->mode : 0;
    *cap_logic = k ? k->logic : 0; *cap_pos_src = k ? k->src : 0;
    DONE(0);
}

uint32_t MC_GetCaptureCount(uint16_t connect_no, uint16_t cap_object, uint16_t cap_axis, uint16_t cap_chan, uint32_t *cap_counts)
{
    CAP_BEGIN(connect_no, cap_object, cap_axis, cap_chan);
    cap_t *k = cap_find(c, cap_object, cap_axis, ch_, 0);
    *cap_counts = k ? k->n : 0;
    DONE(0);
}

uint32_t MC_GetCapturePos(uint16_t connect_no, uint16_t cap_object, uint16_t cap_axis, uint16_t cap_chan, uint16_t read_cap_counts, uint16_t *real_counts, double *cap_pos)
{
    CAP_BEGIN(connect_no, cap_object, cap_axis, cap_chan);
    cap_t *k = cap_find(c, cap_object, cap_axis, ch_, 0);
    uint32_t n = k ? k->n : 0;
    if (n > read_cap_counts) n = read_cap_counts;
    if (n && !cap_pos) DONE(E_NULL);
    for (uint32_t i = 0; i < n; i++) cap_pos[i] = k->pos[i];
    *real_counts = (uint16_t)n;
    DONE(0);
}

uint32_t MC_ReStartCapture(uint16_t connect_no, uint16_t cap_object, uint16_t cap_axis, uint16_t cap_chan)
{
    CAP_BEGIN(connect_no, cap_object, cap_axis, cap_chan);
    cap_t *k = cap_find(c, cap_object, cap_axis, ch_, 1);
    if (!k) DONE(E_FULL);
    k->n = 0; k->armed = 1;
    DONE(0);
}

uint32_t MC_StopCapture(uint16_t connect_no, uint16_t cap_object, uint16_t cap_axis, uint16_t cap_chan)
{
    CAP_BEGIN(connect_no, cap_object, cap_axis, cap_chan);
    cap_t *k = cap_find(c, cap_object, cap_axis, ch_, 0);
    if (k) k->armed = 0;
    DONE(0);
}

/* ------------------------------------------------------------------------------------------ */
/* compare: every start appends points to the channel's queue and arms it; points complete in
 * order. Modes 0 less, 1 greater or equal, 2 equal increment, 3 FIFO. Trigger 0 output low,
 * 1 high, 2 toggle, 3 pulse of out_time seconds, 4 stop axis trigger_prm.                     */

static cmp_t *cmp_get(card_t *c, int hs, uint16_t dim, uint16_t ch)
{
    if (dim == 1 && ch < (hs ? c->p.hs_cmp : c->p.soft_cmp)) return hs ? &c->hs[ch] : &c->soft[ch];
    if (dim == 2 && ch < (hs ? c->p.hs_cmp2d : c->p.soft_cmp2d)) return hs ? &c->hs2d[ch] : &c->soft2d[ch];
    return NULL;
}

static uint32_t cpt_check(const card_t *c, const cpt_t *p, int dims)
{
    for (int d = 0; d < dims; d++) {
        if (p->axis[d] >= c->p.axes) return E_AXIS;
        if (p->src[d] > 1 || p->mode[d] > 3) return E_PARA;
    }
    if (p->tmode > 4) return E_PARA;
    if (p->tmode == 4) return p->tprm < c->p.axes ? 0 : E_AXIS;
    return p->tprm < c->p.out ? 0 : E_OUT;
}

/* room for n more points (drops completed ones first) */
static int cmp_room(cmp_t *m, uint32_t n)
{
    if (m->head) {
        memmove(m->pt, m->pt + m->head, (m->n - m->head) * sizeof m->pt[0]);
        m->n -= m->head; m->head = 0;
    }
    return n <= CMP_PTS - m->n;
}

static void cmp_add(cmp_t *m, const cpt_t *p)
{
    m->pt[m->n++] = *p;
    m->last = *p;
    m->armed = 1;
}

/* the 1-D point template of a start call */
static cpt_t cpt_1d(uint16_t axis, uint16_t src, uint16_t mode, uint16_t tmode, uint32_t tprm, double t)
{
    cpt_t p;
    memset(&p, 0, sizeof p);
    p.axis[0] = axis; p.src[0] = src; p.mode[0] = mode; p.tmode = tmode; p.tprm = tprm; p.out_time = t;
    return p;
}

/* modes 0/1: one point cmp_pos[0]; mode 2: cmp_counts points from cmp_pos[0] every cmp_pos[1]
 * (one point when cmp_counts < 2); mode 3: cmp_counts points cmp_pos[0..] */
uint32_t MC_StartHS1DCmp(uint16_t connect_no, uint16_t cmp_hs_io, uint16_t cmp_axis, uint16_t pos_src, uint32_t cmp_counts, double *cmp_pos, uint16_t cmp_mode, uint16_t trigger_mode, uint32_t trigger_prm, double hs_out_time)
{
    BEGIN(connect_no);
    cmp_t *m = cmp_get(c, 1, 1, cmp_hs_io);
    if (!m || cmp_counts == 0) DONE(E_PARA);
    NONNULL(cmp_pos);
    cpt_t p = cpt_1d(cmp_axis, pos_src, cmp_mode, trigger_mode, trigger_prm, hs_out_time);
    uint32_t e = cpt_check(c, &p, 1);
    if (e) DONE(e);
    uint32_t n = cmp_mode < 2 ? 1 : cmp_counts;
    double inc = cmp_mode == 2 && cmp_counts >= 2 ? cmp_pos[1] : 0;
    if (!cmp_room(m, n)) DONE(E_FULL);
    for (uint32_t k = 0; k < n; k++) {
        p.pos[0] = cmp_mode == 3 ? cmp_pos[k] : cmp_pos[0] + k * inc;
        cmp_add(m, &p);
    }
    DONE(0);
}

uint32_t MC_StartSoft1DCmp(uint16_t connect_no, uint16_t cmp_chan, uint16_t cmp_axis, uint16_t pos_src, uint32_t cmp_counts, double *cmp_pos, uint16_t cmp_mode, uint16_t trigger_mode, uint32_t trigger_prm, double out_time)
{
    BEGIN(connect_no);
    cmp_t *m = cmp_get(c, 0, 1, cmp_chan);
    if (!m) DONE(E_PARA);
    NONNULL(cmp_pos);
    cpt_t p = cpt_1d(cmp_axis, pos_src, cmp_mode, trigger_mode, trigger_prm, out_time);
    uint32_t e = cpt_check(c, &p, 1);
    if (e) DONE(e);
    if (!cmp_room(m, 1)) DONE(E_FULL);
    p.pos[0] = cmp_pos[0];
    cmp_add(m, &p);
    DONE(0);
}

/* one point on two axes; it completes when both conditions hold */
uint32_t MC_StartSoft2DCmp(uint16_t connect_no, uint16_t chan, uint16_t *axis, uint16_t *pos_src, uint32_t cmp_count, double *pos, uint16_t *cmp_mode, uint16_t trigger_mode, uint32_t trigger_prm, double out_time)
{
    BEGIN(connect_no);
    cmp_t *m = cmp_get(c, 0, 2, chan);
    if (!m) DONE(E_PARA);
    NONNULL(axis); NONNULL(pos_src); NONNULL(pos); NONNULL(cmp_mode);
    cpt_t p = cpt_1d(axis[0], pos_src[0], cmp_mode[0], trigger_mode, trigger_prm, out_time);
    p.axis[1] = axis[1]; p.src[1] = pos_src[1]; p.mode[1] = cmp_mode[1];
    p.pos[0] = pos[0]; p.pos[1] = pos[1];
    uint32_t e = cpt_check(c, &p, 2);
    if (e) DONE(e);
    if (!cmp_room(m, 1)) DONE(E_FULL);
    cmp_add(m, &p);
    DONE(0);
}

static uint32_t cmp_prm(uint16_t cn, int hs, uint16_t dim, uint16_t ch, uint16_t *mode, uint16_t *axis,
                        uint16_t *src, uint16_t *tmode, uint32_t *tdata)
{
    BEGIN(cn);
    cmp_t *m = cmp_get(c, hs, dim, ch);
    if (!m) DONE(E_PARA);
    NONNULL(mode); NONNULL(axis); NONNULL(src);
    for (int d = 0; d < dim; d++) { mode[d] = m->last.mode[d]; axis[d] = m->last.axis[d]; src[d] = m->last.src[d]; }
    *tmode = m->last.tmode; *tdata = m->last.tprm;
    DONE(0);
}

/* running_pos: the next pending point (first axis), else the last completed one */
static uint32_t cmp_status(uint16_t cn, int hs, uint16_t dim, uint16_t ch, uint16_t *enable, double *running_pos,
                           uint32_t *completed, uint32_t *remained)
{
    BEGIN(cn);
    cmp_t *m = cmp_get(c, hs, dim, ch);
    if (!m) DONE(E_PARA);
    *enable = (uint16_t)m->armed;
    *running_pos = m->head < m->n ? m->pt[m->head].pos[0] : m->last_pos;
    *completed = m->completed; *remained = m->n - m->head;
    DONE(0);
}

static uint32_t cmp_stop(uint16_t cn, int hs, uint16_t dim, uint16_t ch, int clear)
{
    BEGIN(cn);
    cmp_t *m = cmp_get(c, hs, dim, ch);
    if (!m) DONE(E_PARA);
    if (clear) { m->head = m->n = m->completed = 0; m->last_pos = 0; }
    else m->armed = 0;
    DONE(0);
}

uint32_t MC_GetHSCmpPrm(uint16_t connect_no, uint16_t cmp_dim, uint16_t cmp_hs_io, uint16_t *cmp_mode, uint16_t *axis, uint16_t *cmp_source, uint16_t *trigger_mode, uint32_t *trigger_Data)
{
    return cmp_prm(connect_no, 1, cmp_dim, cmp_hs_io, cmp_mode, axis, cmp_source, trigger_mode, trigger_Data);
}

uint32_t MC_GetSoftCmpPrm(uint16_t connect_no, uint16_t cmp_dim, uint16_t cmp_hs_io, uint16_t *cmp_mode, uint16_t *axis, uint16_t *cmp_source, uint16_t *trigger_mode, uint32_t *trigger_Data)
{
    return cmp_prm(connect_no, 0, cmp_dim, cmp_hs_io, cmp_mode, axis, cmp_source, trigger_mode, trigger_Data);
}

uint32_t MC_GetHSCmpStatus(uint16_t connect_no, uint16_t cmp_dim, uint16_t cmp_hs_io, uint16_t *enable, double *running_pos, uint32_t *completed_points, uint32_t *remained_points)
{
    return cmp_status(connect_no, 1, cmp_dim, cmp_hs_io, enable, running_pos, completed_points, remained_points);
}

uint32_t MC_GetSoftCmpStatus(uint16_t connect_no, uint16_t cmp_dim, uint16_t cmp_chan, uint16_t *enable, double *running_pos, uint32_t *completed_points, uint32_t *remained_points)
{
    return cmp_status(connect_no, 0, cmp_dim, cmp_chan, enable, running_pos, completed_points, remained_points);
}

uint32_t MC_StopHSCmp(uint16_t connect_no, uint16_t cmp_dim, uint16_t cmp_chan) { return cmp_stop(connect_no, 1, cmp_dim, cmp_chan, 0); }
uint32_t MC_ClearHSCmp(uint16_t connect_no, uint16_t cmp_dim, uint16_t cmp_hs_io) { return cmp_stop(connect_no, 1, cmp_dim, cmp_hs_io, 1); }
uint32_t MC_StopSoftCmp(uint16_t connect_no, uint16_t cmp_dim, uint16_t cmp_chan) { return cmp_stop(connect_no, 0, cmp_dim, cmp_chan, 0); }
uint32_t MC_ClearSoftCmp(uint16_t connect_no, uint16_t cmp_dim, uint16_t cmp_chan) { return cmp_stop(connect_no, 0, cmp_dim, cmp_chan, 1); }

/* ------------------------------------------------------------------------------------------ */
/* PWM: type 0 (5 V) channels 0..1, type 1 (24 V) channels 0..3; kept and read back            */

#define PWM_CHECK() if (c->p.pwm == 0 || pwm_chan_type > 1 || pwm_chan >= (pwm_chan_type ? 4 : 2)) DONE(E_PARA)

uint32_t MC_StartPwm(uint16_t connect_no, uint16_t pwm_chan_type, uint16_t pwm_chan, uint16_t enable, uint16_t init_pin, double frequency, double duty)
{
    BEGIN(connect_no);
    PWM_CHECK();
    if (enable > 1 || init_pin > 1 || frequency < 0 || duty < 0 || duty > 1) DONE(E_PARA);
    c->pwm[pwm_chan_type][pwm_chan].en = enable; c->pwm[pwm_chan_type][pwm_chan].init = init_pin;
    c->pwm[pwm_chan_type][pwm_chan].freq = frequency; c->pwm[pwm_chan_type][pwm_chan].duty = duty;
    DONE(0);
}

uint32_t MC_GetPwmPrm(uint16_t connect_no, uint16_t pwm_chan_type, uint16_t pwm_chan, uint16_t *enable, uint16_t *init_pin, double *frequency, double *duty)
{
    BEGIN(connect_no);
    PWM_CHECK();
    *enable = c->pwm[pwm_chan_type][pwm_chan].en; *init_pin = c->pwm[pwm_chan_type][pwm_chan].init;
    *frequency = c->pwm[pwm_chan_type][pwm_chan].freq; *duty = c->pwm[pwm_chan_type][pwm_chan].duty;
    DONE(0);
}

/* ------------------------------------------------------------------------------------------ */
/* trace (oscilloscope). Data types: 0 cmd pos, 1 feedback pos, 2 cmd speed, 3 actual speed,
 * 4 machine state, 5 motion mode (index = axis), 6 crd speed (index = crd). size is the byte
 * count: 8 double, 4 int32, 2 int16, 1 int8. A package is an int32 time in ms since the start
 * followed by each object's value. sampleCycleFreqs is the sample period in 1 ms cycles
 * (0 = every cycle); triggerIndex is the data type watched by a conditional trigger.            */

uint32_t MC_TraceAddObjects(uint16_t connect_no, uint16_t data_type, uint16_t axis_or_io_or_pdo_index, uint16_t data_sub_index, uint16_t mac_id, uint16_t size)
{
    BEGIN(connect_no);
    trace_t *t = &c->tr;
    if (t->running) DONE(E_BUSY);
    if (t->nobj >= TRACE_OBJS) DONE(E_FULL);
    if (data_type > 6 || (size != 1 && size != 2 && size != 4 && size != 8)) DONE(E_PARA);
    if (data_type == 6 ? axis_or_io_or_pdo_index >= c->p.crds : axis_or_io_or_pdo_index >= c->p.axes)
        DONE(data_type == 6 ? E_PARA : E_AXIS);
    tobj_t *o = &t->obj[t->nobj++];
    o->type = data_type; o->index = axis_or_io_or_pdo_index; o->sub = data_sub_index; o->mac = mac_id; o->size = size;
    t->count = t->head = 0;
    DONE(0);
}

uint32_t MC_TraceResetObjects(uint16_t connect_no)
{
    BEGIN(connect_no);
    c->tr.nobj = 0; c->tr.running = 0; c->tr.count = c->tr.head = 0;
    DONE(0);
}

uint32_t MC_TraceSetTraceConfig(uint16_t connect_no, uint16_t traceType, uint16_t sampleCycleFreqs, uint16_t triggerType, uint32_t conditionMask, double triggerCondition, uint16_t overflowHandle, uint16_t triggerIndex)
{
    BEGIN(connect_no);
    trace_t *t = &c->tr;
    if (traceType > 1 || triggerType > 2 || overflowHandle > 1 || triggerIndex > 6) DONE(E_PARA);
    t->ttype = traceType; t->period = sampleCycleFreqs; t->trig_type = triggerType; t->mask = conditionMask;
    t->trig_val = triggerCondition; t->overflow = overflowHandle; t->trig_index = triggerIndex;
    DONE(0);
}

uint32_t MC_TraceGetRunningFlag(uint16_t connect_no, uint16_t *startFlag, uint16_t *overflowFlag, uint16_t *trigerFlag)
{
    BEGIN(connect_no);
    *startFlag = (uint16_t)c->tr.running; *overflowFlag = (uint16_t)c->tr.overflowed;
    *trigerFlag = (uint16_t)c->tr.triggered;
    DONE(0);
}

/* validInputNum: packages waiting to be read; retainNum: free package slots */
uint32_t MC_TraceGetRunningInfo(uint16_t connect_no, uint32_t *validInputNum, uint32_t *retainNum, uint32_t *bytesNumOnePackage, uint32_t *totalObjects)
{
    BEGIN(connect_no);
    trace_t *t = &c->tr;
    uint32_t pkg = t->running || t->count ? t->pkg : trace_pkg_size(t);
    *validInputNum = t->count; *retainNum = TRACE_BUF / pkg - t->count;
    *bytesNumOnePackage = pkg; *totalObjects = (uint32_t)t->nobj;
    DONE(0);
}

/* whole packages only, as many as fit in readBytes */
uint32_t MC_TraceGetPackages(uint16_t connect_no, uint32_t readBytes, uint8_t *data, uint32_t *realByteSize)
{
    BEGIN(connect_no);
    trace_t *t = &c->tr;
    uint32_t n = t->pkg ? readBytes / t->pkg : 0;
    if (n > t->count) n = t->count;
    if (n && !data) DONE(E_NULL);
    uint32_t cap = t->pkg ? TRACE_BUF / t->pkg : 1;
    for (uint32_t i = 0; i < n; i++) {
        memcpy(data + i * t->pkg, t->buf + t->head * t->pkg, t->pkg);
        t->head = (t->head + 1) % cap;
    }
    t->count -= n;
    *realByteSize = n * t->pkg;
    DONE(0);
}

uint32_t MC_TraceStart(uint16_t connect_no)
{
    BEGIN(connect_no);
    trace_t *t = &c->tr;
    if (t->nobj == 0) DONE(E_PARA);
    t->pkg = trace_pkg_size(t);
    t->head = t->count = 0; t->overflowed = 0; t->have_last = 0;
    t->triggered = t->ttype == 0;
    t->t0 = c->tick;
    t->running = 1;
    trace_sample(c);                    /* the first package is stamped 0 */
    t->next = c->tick + (t->period ? t->period : 1);
    DONE(0);
}

uint32_t MC_TraceStop(uint16_t connect_no) { BEGIN(connect_no); c->tr.running = 0; DONE(0); }

/* ------------------------------------------------------------------------------------------ */
/* firmware download: a readable regular file; each progress read takes its next 1024 bytes   */

uint32_t MC_DownloadFile(uint16_t connect_no, uint16_t fileType, const char *ptrFileNameDirectory)
{
    BEGIN(connect_no);
    NONNULL(ptrFileNameDirectory);
    if (strlen(ptrFileNameDirectory) > 255) DONE(E_NAME_LONG);
    struct stat st;
    if (stat(ptrFileNameDirectory, &st) != 0 || !S_ISREG(st.st_mode)) DONE(E_FILE);
    FILE *f = fopen(ptrFileNameDirectory, "rb");
    if (!f) DONE(E_FILE);
    if (c->dl_file) fclose(c->dl_file);
    c->dl_file = f; c->dl_size = st.st_size; c->dl_done = 0; c->dl_ratio = 0;
    DONE(0);
}

uint32_t MC_GetUpDownProgressRatio(uint16_t connect_no, double *progressRatio)
{
    BEGIN(connect_no);
    if (c->dl_file) {
        char block[1024];
        c->dl_done += (long)fread(block, 1, sizeof block, c->dl_file);
        c->dl_ratio = c->dl_size > 0 ? fmin(1.0, (double)c->dl_done / c->dl_size) : 1.0;
        if (c->dl_ratio >= 1.0 || feof(c->dl_file) || ferror(c->dl_file)) {
            c->dl_ratio = 1.0; fclose(c->dl_file); c->dl_file = NULL;
        }
    }
    *progressRatio = c->dl_ratio;
    DONE(0);
}
