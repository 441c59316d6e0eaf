/* This is a stand-in for the board and its communication library; it keeps state in memory only. */
/*
 * Stands in for MC_001.dll, the library that src/Communication/MC_COM_ComWrapper.cs P/Invokes to
 * talk to a motor-control board over a serial link, and for the board itself: no port is opened,
 * the calls act on a board simulated here. The board drives two motors (1 and 2; motor 0 means the
 * motor selected by register 0 "Target motor", 0-based) and has no PFC stage.
 *
 * Entry points, argument types and return codes follow the DllImport declarations (cdecl, 16-bit
 * result, byte[] as a pointer to the buffer, ref as a pointer) and MC_COM_Error.cs: 0 is success,
 * 0x13xx an error the board acknowledged (low byte = detail), 0xFC00 not connected.
 *
 * Registers are those of MC_COM_Manager.DefaultData (ids 0..101). Each motor keeps a value per
 * register: writable ones store what is written, read-only ones are worked out from the motor
 * model below. PFC registers (77..90) and unknown ids are answered with "get error" (0x1303),
 * which makes the monitor disable them.
 *
 * Status register values used here (the monitor shows the raw number):
 *   0 idle, 1 encoder alignment, 2 start (rev-up), 3 run, 4 stop (coasting), 5 fault now,
 *   6 fault over (waiting for fault ack).
 * Flags register: bit 5 (0x20) over speed, kept until a fault ack.
 *
 * Motor model, worked out lazily from the time elapsed between calls, in 1 ms steps: load torque
 * (as Iq digits) = 300 + 0.4 * |speed rpm|, inertia 0.5 Iq digit per rpm/s. In speed mode
 * (register 3 = 1) the measured speed follows the speed reference, which follows the ramp, with a
 * 50 ms lag and Iq is the torque this needs; in torque mode (register 3 = 0) Iq follows the torque
 * reference (register 8) and the speed follows from the load. A speed above the maximum
 * application speed (register 63) is an over-speed fault. Two pole pairs; power in W is
 * |Iq * rpm| * 2e-5; the heatsink warms by 0.2 degC per W with a 30 s time constant.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include <time.h>

#define ERR_NONE            0x0000
#define ERR_COM_OPEN        0x0100
#define ERR_ACK             0x1300
#define ERR_VERIFY          0x1400
#define ERR_PARAMS          0x2000
#define ERR_NOT_CONNECTED   0xFC00

#define DETAIL_SET_READ_ONLY 0x02
#define DETAIL_CODE_GET      0x03
#define DETAIL_WRONG_SET     0x05
#define DETAIL_CMD_ID        0x06
#define DETAIL_WRONG_CMD     0x07
#define DETAIL_BAD_MOTOR     0x0B

#define CMD_START_MOTOR     1
#define CMD_STOP_MOTOR      2
#define CMD_STOP_RAMP       3
#define CMD_RESET           4
#define CMD_PING            5
#define CMD_START_STOP      6
#define CMD_FAULT_ACK       7
#define CMD_ENCODERALIGN    8
#define CMD_PFC_ENABLE      10
#define CMD_PFC_DISABLE     11
#define CMD_PFC_FAULTACK    12
#define CMD_MP_START        13
#define CMD_MP_STOP         14

#define ST_IDLE       0
#define ST_ALIGNMENT  1
#define ST_START      2
#define ST_RUN        3
#define ST_STOP       4
#define ST_FAULT_NOW  5
#define ST_FAULT_OVER 6

#define FLAG_OVER_SPEED 0x00000020u

#define REG_TARGET_MOTOR    0
#define REG_FLAGS           1
#define REG_STATUS          2
#define REG_CONTROL_MODE    3
#define REG_SPEED_REF       4
#define REG_TORQUE_REF      8
#define REG_FLUX_REF        12
#define REG_FW_BUS_REF      24
#define REG_BUS_VOLTAGE     25
#define REG_TEMPERATURE     26
#define REG_POWER           27
#define REG_SPEED_MEAS      30
#define REG_REVUP_STAGES    34
#define REG_MAX_APP_SPEED   63
#define REG_ID_SPEED_MODE   65
#define REG_RAMP_SPEED      91
#define REG_RAMP_DURATION   92

#define MOTORS        2
#define REVUP_MAX     16
#define ALIGN_MS      700.0
#define POLE_PAIRS    2
#define MEMORY_SIZE   65536
#define PI            3.14159265358979323846

#define A_NONE 0
#define A_R    1
#define A_RW   2

typedef struct
{
    int64_t reg[256];
    int state;
    uint32_t flags;
    double t_state;             /* ms in the current state */
    double speed_ref, speed;    /* rpm */
    double ramp_from, ramp_to, ramp_ms, ramp_t;
    int ramp_on;
    double iq, id;              /* digits */
    double angle;               /* electrical, 65536 a turn */
    double temp;                /* degC */
    int32_t revup_speed[REVUP_MAX];
    int16_t revup_torque[REVUP_MAX];
    uint16_t revup_duration[REVUP_MAX];
} motor_t;

static uint8_t access_of[256];
static int64_t default_of[256];
static motor_t motors[MOTORS];
static uint8_t target_motor;
static uint8_t memory[MEMORY_SIZE];
static int initialised;
static int connected;
static double last_ms;

static double now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000.0 + ts.tv_nsec / 1e6;
}

static void set_access(int first, int last, uint8_t a)
{
    int i;
    for (i = first; i <= last; i++)
        access_of[i] = a;
}

static void motor_reset(motor_t *m)
{
    static const int32_t speeds[] = { 0, 600, 600 };
    static const int16_t torques[] = { 3000, 3000, 2500 };
    static const uint16_t durations[] = { 200, 600, 200 };
    int i;

    memset(m, 0, sizeof(*m));
    for (i = 0; i < 256; i++)
        m->reg[i] = default_of[i];
    for (i = 0; i < 3; i++)
    {
        m->revup_speed[i] = speeds[i];
        m->revup_torque[i] = torques[i];
        m->revup_duration[i] = durations[i];
    }
    m->state = ST_IDLE;
    m->temp = 25.0;
}

static void board_init(void)
{
    int i;

    set_access(0, 0, A_RW);                 /* target motor */
    set_access(1, 2, A_R);                  /* flags, status */
    set_access(3, 3, A_RW);                 /* control mode */
    set_access(4, 4, A_R);                  /* speed reference */
    set_access(5, 24, A_RW);                /* gains, references, observer and FW settings */
    set_access(25, 27, A_R);                /* bus voltage, temperature, power */
    set_access(28, 29, A_RW);               /* DAC outputs */
    set_access(30, 64, A_R);                /* measurements, revup stage count, speed limits */
    set_access(65, 65, A_RW);               /* Id reference in speed mode */
    set_access(66, 69, A_R);                /* BEMF levels */
    set_access(70, 72, A_RW);               /* feed-forward constants */
    set_access(73, 76, A_R);                /* feed-forward outputs */
    set_access(91, 92, A_RW);               /* ramp final speed and duration */
    set_access(93, 96, A_R);                /* HFI outputs */
    set_access(97, 97, A_RW);
    set_access(100, 101, A_RW);

    default_of[REG_CONTROL_MODE] = 1;       /* speed */
    default_of[5] = 1800;  default_of[6] = 200;     /* speed Kp, Ki */
    default_of[9] = 2600;  default_of[10] = 900;    /* torque Kp, Ki */
    default_of[13] = 2600; default_of[14] = 900;    /* flux Kp, Ki */
    default_of[16] = -11000; default_of[17] = 18000; /* observer C1, C2 */
    default_of[18] = -11000; default_of[19] = 18000; /* CORDIC observer C1, C2 */
    default_of[20] = 40;   default_of[21] = 600;    /* PLL Ki, Kp */
    default_of[22] = 3000; default_of[23] = 2000;   /* flux weakening Kp, Ki */
    default_of[REG_FW_BUS_REF] = 950;
    default_of[REG_BUS_VOLTAGE] = 24;
    default_of[REG_TEMPERATURE] = 25;
    default_of[28] = 35;   default_of[29] = 35;
    default_of[REG_REVUP_STAGES] = 3;
    default_of[REG_MAX_APP_SPEED] = 4000;
    default_of[64] = 0;
    default_of[REG_RAMP_SPEED] = 1500;
    default_of[REG_RAMP_DURATION] = 1000;

    for (i = 0; i < MOTORS; i++)
        motor_reset(&motors[i]);
    target_motor = 0;
    last_ms = now_ms();
    initialised = 1;
}

static double sign_of(double v)
{
    return v < 0 ? -1.0 : 1.0;
}

static double load_torque(double speed)
{
    if (fabs(speed) < 1.0)
        return 0.0;
    return sign_of(speed) * (300.0 + 0.4 * fabs(speed));
}

static void ramp_start(motor_t *m, double to, double duration_ms)
{
    m->ramp_from = m->speed_ref;
    m->ramp_to = to;
    m->ramp_ms = duration_ms;
    m->ramp_t = 0;
    m->ramp_on = 1;
}

static void enter(motor_t *m, int state)
{
    m->state = state;
    m->t_state = 0;
}

/* Speed reference during rev-up: linear from the previous stage's final speed to this one's. */
static void revup_point(motor_t *m, double t, double *speed, double *torque, int *done)
{
    int stages = (int)m->reg[REG_REVUP_STAGES];
    double from = 0, sign = m->reg[REG_RAMP_SPEED] < 0 ? -1.0 : 1.0;
    int i;

    for (i = 0; i < stages && i < REVUP_MAX; i++)
    {
        double d = m->revup_duration[i];
        if (t < d)
        {
            *speed = sign * (from + (m->revup_speed[i] - from) * t / d);
            *torque = sign * m->revup_torque[i];
            *done = 0;
            return;
        }
        t -= d;
        from = m->revup_speed[i];
    }
    *speed = sign * from;
    *torque = 0;
    *done = 1;
}

static void coast(motor_t *m, double dt)
{
    double s = m->speed - load_torque(m->speed) / 0.5 * dt / 1000.0;
    m->speed = (sign_of(s) != sign_of(m->speed) || fabs(s) < 5.0) ? 0.0 : s;
    m->iq = 0;
    m->id = 0;
}

/* Speed loop: the measured speed follows the reference with a 50 ms lag. */
static void follow_reference(motor_t *m, double dt)
{
    double before = m->speed;
    m->speed += (m->speed_ref - m->speed) * (1.0 - exp(-dt / 50.0));
    m->iq = load_torque(m->speed) + 0.5 * (m->speed - before) / (dt / 1000.0);
}

static void step(motor_t *m, double dt)
{
    double torque;
    int done;

    m->t_state += dt;
    switch (m->state)
    {
    case ST_IDLE:
    case ST_FAULT_OVER:
        m->speed_ref = 0;
        m->speed = 0;
        m->iq = 0;
        m->id = 0;
        break;

    case ST_ALIGNMENT:
        m->iq = 0;
        m->id = 3000;
        if (m->t_state >= ALIGN_MS)
            enter(m, ST_IDLE);
        break;

    case ST_START:
        revup_point(m, m->t_state, &m->speed_ref, &torque, &done);
        follow_reference(m, dt);
        m->iq = torque;
        m->id = 0;
        if (done)
        {
            enter(m, ST_RUN);
            ramp_start(m, (double)m->reg[REG_RAMP_SPEED], (double)m->reg[REG_RAMP_DURATION]);
        }
        break;

    case ST_RUN:
        if (m->reg[REG_CONTROL_MODE] == 1)
        {
            if (m->ramp_on)
            {
                m->ramp_t += dt;
                if (m->ramp_t >= m->ramp_ms)
                {
                    m->speed_ref = m->ramp_to;
                    m->ramp_on = 0;
                }
                else
                    m->speed_ref = m->ramp_from + (m->ramp_to - m->ramp_from) * m->ramp_t / m->ramp_ms;
            }
            follow_reference(m, dt);
            m->id = (double)(int16_t)m->reg[REG_ID_SPEED_MODE];
        }
        else
        {
            double iq = (double)(int16_t)m->reg[REG_TORQUE_REF];
            double load = load_torque(m->speed);
            if (fabs(m->speed) < 1.0 && fabs(iq) <= 300.0)
                m->speed = 0;
            else
                m->speed += (iq - load) / 0.5 * dt / 1000.0;
            m->iq = iq;
            m->id = (double)(int16_t)m->reg[REG_FLUX_REF];
            m->speed_ref = m->speed;
            m->ramp_on = 0;
        }
        break;

    case ST_STOP:
        m->speed_ref = 0;
        coast(m, dt);
        if (m->speed == 0)
            enter(m, ST_IDLE);
        break;

    case ST_FAULT_NOW:
        m->speed_ref = 0;
        coast(m, dt);
        if (m->speed == 0)
            enter(m, ST_FAULT_OVER);
        break;
    }

    if ((m->state == ST_START || m->state == ST_RUN) && fabs(m->speed) > (double)m->reg[REG_MAX_APP_SPEED])
    {
        m->flags |= FLAG_OVER_SPEED;
        enter(m, ST_FAULT_NOW);
    }

    m->angle = fmod(m->angle + m->speed / 60.0 * POLE_PAIRS * 65536.0 * dt / 1000.0, 65536.0);
    if (m->angle < 0)
        m->angle += 65536.0;
    {
        double power = fabs(m->iq * m->speed) * 2e-5;
        m->temp += (25.0 + 0.2 * power - m->temp) * (1.0 - exp(-dt / 30000.0));
    }
}

static int64_t clamp16(double v)
{
    if (v > 32767) return 32767;
    if (v < -32768) return -32768;
    return (int64_t)lround(v);
}

/* Copies the model's state into the read-only registers. */
static void refresh_registers(motor_t *m)
{
    double th = m->angle / 65536.0 * 2.0 * PI;
    double c = cos(th), s = sin(th);
    double ialpha = m->id * c - m->iq * s;
    double ibeta = m->id * s + m->iq * c;
    double bemf = m->speed * 4.0;
    double vq = bemf + m->iq * 0.5;
    double vd = -m->speed * m->iq * 1e-4;
    double valpha = vd * c - vq * s;
    double vbeta = vd * s + vq * c;
    int64_t angle = clamp16(m->angle >= 32768.0 ? m->angle - 65536.0 : m->angle);
    int64_t rotor = clamp16(m->speed / 6.0);   /* 0.1 Hz mechanical */
    int64_t *r = m->reg;

    r[REG_FLAGS] = m->flags;
    r[REG_STATUS] = m->state;
    r[REG_SPEED_REF] = lround(m->speed_ref);
    r[REG_TEMPERATURE] = lround(m->temp);
    r[REG_POWER] = lround(fabs(m->iq * m->speed) * 2e-5);
    r[REG_SPEED_MEAS] = lround(m->speed);
    r[31] = clamp16(m->iq);
    r[32] = clamp16(m->id);
    r[33] = clamp16(sqrt(vq * vq + vd * vd) / 32767.0 * 1000.0);
    r[35] = clamp16(ialpha);
    r[36] = clamp16(-ialpha / 2.0 + sqrt(3.0) / 2.0 * ibeta);
    r[37] = clamp16(ialpha);
    r[38] = clamp16(ibeta);
    r[39] = clamp16(m->iq);
    r[40] = clamp16(m->id);
    r[41] = clamp16(m->iq);
    r[42] = clamp16(m->id);
    r[43] = clamp16(vq);
    r[44] = clamp16(vd);
    r[45] = clamp16(valpha);
    r[46] = clamp16(vbeta);
    r[47] = angle;
    r[48] = rotor;
    r[49] = angle;  r[55] = angle;
    r[50] = rotor;  r[56] = rotor;
    r[51] = clamp16(ialpha);  r[57] = clamp16(ialpha);
    r[52] = clamp16(ibeta);   r[58] = clamp16(ibeta);
    r[53] = clamp16(-bemf * s);  r[59] = clamp16(-bemf * s);
    r[54] = clamp16(bemf * c);   r[60] = clamp16(bemf * c);
    r[66] = clamp16(fabs(bemf) / 2.0);  r[68] = r[66];
    r[67] = r[66];  r[69] = r[66];
}

static void board_update(void)
{
    double now = now_ms();
    double elapsed = now - last_ms;
    int i;

    if (elapsed > 60000.0)
        elapsed = 60000.0;
    for (i = 0; i < MOTORS; i++)
    {
        double left = elapsed;
        while (left > 0)
        {
            double dt = left > 1.0 ? 1.0 : left;
            step(&motors[i], dt);
            left -= dt;
        }
        refresh_registers(&motors[i]);
    }
    last_ms = now;
}

/* Checks the link and the motor and brings the board up to date; NULL with *err set on failure. */
static motor_t *motor_for(uint8_t motor, uint16_t *err)
{
    int index;

    if (!initialised)
        board_init();
    if (!connected)
    {
        *err = ERR_NOT_CONNECTED;
        return NULL;
    }
    if (motor > MOTORS)
    {
        *err = ERR_ACK | DETAIL_BAD_MOTOR;
        return NULL;
    }
    index = motor == 0 ? target_motor : motor - 1;
    board_update();
    *err = ERR_NONE;
    return &motors[index];
}

static uint16_t get_reg(uint8_t motor, uint8_t regId, int64_t *value)
{
    uint16_t err;
    motor_t *m = motor_for(motor, &err);

    if (m == NULL)
        return err;
    if (access_of[regId] == A_NONE)
        return ERR_ACK | DETAIL_CODE_GET;
    *value = regId == REG_TARGET_MOTOR ? target_motor : m->reg[regId];
    return ERR_NONE;
}

static uint16_t set_reg(uint8_t motor, uint8_t regId, int64_t value, uint8_t verify)
{
    uint16_t err;
    motor_t *m = motor_for(motor, &err);
    int64_t back;

    if (m == NULL)
        return err;
    if (access_of[regId] == A_NONE)
        return ERR_ACK | DETAIL_WRONG_SET;
    if (access_of[regId] == A_R)
        return ERR_ACK | DETAIL_SET_READ_ONLY;

    if (regId == REG_TARGET_MOTOR)
    {
        if (value < 0 || value >= MOTORS)
            return ERR_ACK | DETAIL_BAD_MOTOR;
        target_motor = (uint8_t)value;
    }
    else
    {
        m->reg[regId] = value;
        /* A new final speed starts the ramp at once while the motor runs in speed mode. */
        if (regId == REG_RAMP_SPEED && m->state == ST_RUN && m->reg[REG_CONTROL_MODE] == 1)
            ramp_start(m, (double)value, (double)m->reg[REG_RAMP_DURATION]);
    }

    if (verify && get_reg(motor, regId, &back) == ERR_NONE && back != value)
        return ERR_VERIFY;
    return ERR_NONE;
}

static uint16_t test_reg(uint8_t motor, uint8_t regId, int64_t min, int64_t max, int64_t *value)
{
    uint16_t err = get_reg(motor, regId, value);

    if (err == ERR_NONE && (*value < min || *value > max))
        err = ERR_VERIFY;
    return err;
}

static void copy_string(uint8_t *dest, unsigned size, const char *text)
{
    if (dest == NULL || size == 0)
        return;
    memset(dest, 0, size);
    strncpy((char *)dest, text, size - 1);
}

uint16_t MC_OpenConnection(const char *plConfiguration)
{
    const char *pn;

    if (!initialised)
        board_init();
    /* The configuration names the port as PN=<name>; any name is accepted. */
    pn = plConfiguration == NULL ? NULL : strstr(plConfiguration, "PN=");
    if (pn == NULL || pn[3] == '\0' || pn[3] == ',' || pn[3] == '}' || pn[3] == ' ')
        return ERR_COM_OPEN;
    board_update();
    connected = 1;
    return ERR_NONE;
}

uint16_t MC_CloseConnection(void)
{
    connected = 0;
    return ERR_NONE;
}

uint16_t MC_GetSDKVersion(uint8_t *version, uint16_t versionSize)
{
    copy_string(version, versionSize, "MC_001 stand-in 1.0.0");
    return ERR_NONE;
}

uint16_t MC_GetBoardInfo(uint8_t *version, uint8_t versionSize, uint8_t *boardDescr, uint8_t boardDescrSize)
{
    uint16_t err;

    if (motor_for(0, &err) == NULL)
        return err;
    copy_string(version, versionSize, "3.4.1");
    copy_string(boardDescr, boardDescrSize, "Stand-in motor control board");
    return ERR_NONE;
}

uint16_t MC_CommReset(int param, int *result)
{
    (void)param;
    /* No bytes are ever pending, so there is nothing to throw away. */
    if (result != NULL)
        *result = 0;
    return ERR_NONE;
}

uint16_t MC_ExecCommand(uint8_t motor, uint8_t cmdId)
{
    uint16_t err;
    motor_t *m = motor_for(motor, &err);

    if (m == NULL)
        return err;

    /* Commands that do not fit the current state are acknowledged and have no effect. */
    switch (cmdId)
    {
    case CMD_START_MOTOR:
        if (m->state == ST_IDLE)
            enter(m, ST_START);
        break;
    case CMD_STOP_MOTOR:
        if (m->state == ST_START || m->state == ST_RUN)
            enter(m, ST_STOP);
        else if (m->state == ST_ALIGNMENT)
            enter(m, ST_IDLE);
        break;
    case CMD_STOP_RAMP:
        if (m->state == ST_RUN)
            m->ramp_on = 0;
        break;
    case CMD_RESET:
        motor_reset(m);
        break;
    case CMD_PING:
        break;
    case CMD_START_STOP:
        if (m->state == ST_IDLE)
            enter(m, ST_START);
        else if (m->state == ST_START || m->state == ST_RUN)
            enter(m, ST_STOP);
        break;
    case CMD_FAULT_ACK:
        if (m->state == ST_FAULT_OVER)
        {
            m->flags = 0;
            enter(m, ST_IDLE);
        }
        break;
    case CMD_ENCODERALIGN:
        if (m->state == ST_IDLE)
            enter(m, ST_ALIGNMENT);
        break;
    case CMD_PFC_ENABLE:
    case CMD_PFC_DISABLE:
    case CMD_PFC_FAULTACK:
    case CMD_MP_START:
    case CMD_MP_STOP:
        return ERR_ACK | DETAIL_WRONG_CMD;
    default:
        return ERR_ACK | DETAIL_CMD_ID;
    }
    refresh_registers(m);
    return ERR_NONE;
}

uint16_t MC_ExecRamp(uint8_t motor, int32_t finalSpeed, uint16_t duration)
{
    uint16_t err;
    motor_t *m = motor_for(motor, &err);

    if (m == NULL)
        return err;
    if (llabs((long long)finalSpeed) > m->reg[REG_MAX_APP_SPEED])
        return ERR_ACK | DETAIL_WRONG_SET;
    /* Kept as the final speed for the next start; applied at once while running in speed mode. */
    m->reg[REG_RAMP_SPEED] = finalSpeed;
    m->reg[REG_RAMP_DURATION] = duration;
    if (m->state == ST_RUN && m->reg[REG_CONTROL_MODE] == 1)
        ramp_start(m, finalSpeed, duration);
    return ERR_NONE;
}

uint16_t MC_SetCurrentReferences(uint8_t motor, int16_t torqueReference, int16_t fluxReference)
{
    uint16_t err;
    motor_t *m = motor_for(motor, &err);

    if (m == NULL)
        return err;
    m->reg[REG_TORQUE_REF] = torqueReference;
    m->reg[REG_FLUX_REF] = fluxReference;
    return ERR_NONE;
}

uint16_t MC_GetRevupData(uint8_t motor, uint8_t stage, int32_t *finalSpeed, int16_t *finalTorque, uint16_t *duration)
{
    uint16_t err;
    motor_t *m = motor_for(motor, &err);

    if (m == NULL)
        return err;
    if (stage >= m->reg[REG_REVUP_STAGES])
        return ERR_ACK | DETAIL_CODE_GET;
    *finalSpeed = m->revup_speed[stage];
    *finalTorque = m->revup_torque[stage];
    *duration = m->revup_duration[stage];
    return ERR_NONE;
}

uint16_t MC_SetRevupData(uint8_t motor, uint8_t stage, int32_t finalSpeed, int16_t finalTorque, uint16_t duration)
{
    uint16_t err;
    motor_t *m = motor_for(motor, &err);

    if (m == NULL)
        return err;
    if (stage >= m->reg[REG_REVUP_STAGES])
        return ERR_ACK | DETAIL_WRONG_SET;
    m->revup_speed[stage] = finalSpeed;
    m->revup_torque[stage] = finalTorque;
    m->revup_duration[stage] = duration;
    return ERR_NONE;
}

uint16_t MC_SetUReg8(uint8_t motor, uint8_t regId, uint8_t value, uint8_t verify)
{
    return set_reg(motor, regId, value, verify);
}

uint16_t MC_SetUReg16(uint8_t motor, uint8_t regId, uint16_t value, uint8_t verify)
{
    return set_reg(motor, regId, value, verify);
}

uint16_t MC_SetUReg32(uint8_t motor, uint8_t regId, uint32_t value, uint8_t verify)
{
    return set_reg(motor, regId, value, verify);
}

uint16_t MC_SetSReg8(uint8_t motor, uint8_t regId, int8_t value, uint8_t verify)
{
    return set_reg(motor, regId, value, verify);
}

uint16_t MC_SetSReg16(uint8_t motor, uint8_t regId, int16_t value, uint8_t verify)
{
    return set_reg(motor, regId, value, verify);
}

uint16_t MC_SetSReg32(uint8_t motor, uint8_t regId, int32_t value, uint8_t verify)
{
    return set_reg(motor, regId, value, verify);
}

uint16_t MC_GetUReg8(uint8_t motor, uint8_t regId, uint8_t *value)
{
    int64_t v = 0;
    uint16_t err = get_reg(motor, regId, &v);
    if (err == ERR_NONE) *value = (uint8_t)v;
    return err;
}

uint16_t MC_GetUReg16(uint8_t motor, uint8_t regId, uint16_t *value)
{
    int64_t v = 0;
    uint16_t err = get_reg(motor, regId, &v);
    if (err == ERR_NONE) *value = (uint16_t)v;
    return err;
}

uint16_t MC_GetUReg32(uint8_t motor, uint8_t regId, uint32_t *value)
{
    int64_t v = 0;
    uint16_t err = get_reg(motor, regId, &v);
    if (err == ERR_NONE) *value = (uint32_t)v;
    return err;
}

uint16_t MC_GetSReg8(uint8_t motor, uint8_t regId, int8_t *value)
{
    int64_t v = 0;
    uint16_t err = get_reg(motor, regId, &v);
    if (err == ERR_NONE) *value = (int8_t)v;
    return err;
}

uint16_t MC_GetSReg16(uint8_t motor, uint8_t regId, int16_t *value)
{
    int64_t v = 0;
    uint16_t err = get_reg(motor, regId, &v);
    if (err == ERR_NONE) *value = (int16_t)v;
    return err;
}

uint16_t MC_GetSReg32(uint8_t motor, uint8_t regId, int32_t *value)
{
    int64_t v = 0;
    uint16_t err = get_reg(motor, regId, &v);
    if (err == ERR_NONE) *value = (int32_t)v;
    return err;
}

/* The Test calls read the register and report its value; a value outside min..max gives 0x1400. */
uint16_t MC_TestUReg8(uint8_t motor, uint8_t regId, uint8_t min, uint8_t max, uint8_t *errorValue)
{
    int64_t v = 0;
    uint16_t err = test_reg(motor, regId, min, max, &v);
    *errorValue = (uint8_t)v;
    return err;
}

uint16_t MC_TestUReg16(uint8_t motor, uint8_t regId, uint16_t min, uint16_t max, uint16_t *errorValue)
{
    int64_t v = 0;
    uint16_t err = test_reg(motor, regId, min, max, &v);
    *errorValue = (uint16_t)v;
    return err;
}

uint16_t MC_TestUReg32(uint8_t motor, uint8_t regId, uint32_t min, uint32_t max, uint32_t *errorValue)
{
    int64_t v = 0;
    uint16_t err = test_reg(motor, regId, min, max, &v);
    *errorValue = (uint32_t)v;
    return err;
}

uint16_t MC_TestSReg8(uint8_t motor, uint8_t regId, int8_t min, int8_t max, int8_t *errorValue)
{
    int64_t v = 0;
    uint16_t err = test_reg(motor, regId, min, max, &v);
    *errorValue = (int8_t)v;
    return err;
}

uint16_t MC_TestSReg16(uint8_t motor, uint8_t regId, int16_t min, int16_t max, int16_t *errorValue)
{
    int64_t v = 0;
    uint16_t err = test_reg(motor, regId, min, max, &v);
    *errorValue = (int16_t)v;
    return err;
}

uint16_t MC_TestSReg32(uint8_t motor, uint8_t regId, int32_t min, int32_t max, int32_t *errorValue)
{
    int64_t v = 0;
    uint16_t err = test_reg(motor, regId, min, max, &v);
    *errorValue = (int32_t)v;
    return err;
}

/* Store and Load write and read the board's 64 KiB memory. */
uint16_t MC_Store(uint16_t addr, const uint8_t *buffer, uint8_t bufferSize)
{
    uint16_t err;

    if (motor_for(0, &err) == NULL)
        return err;
    if ((unsigned)addr + bufferSize > MEMORY_SIZE || buffer == NULL)
        return ERR_PARAMS;
    memcpy(memory + addr, buffer, bufferSize);
    return ERR_NONE;
}

uint16_t MC_Load(uint16_t addr, uint8_t *buffer, uint8_t bufferSize)
{
    uint16_t err;

    if (motor_for(0, &err) == NULL)
        return err;
    if ((unsigned)addr + bufferSize > MEMORY_SIZE || buffer == NULL)
        return ERR_PARAMS;
    memcpy(buffer, memory + addr, bufferSize);
    return ERR_NONE;
}
