/* The MR sensor's stand-in, not part of the program: the sensor is a device. This program sits on
   one end of a pseudo-terminal pair (socat) and answers Modbus RTU requests for its own address
   from a register table filled from its command line:
       mrsensor PTY ADDRESS TYPE SERIAL PRESSURE TEMPERATURE
   Report Server ID (0x11) answers the type text; registers 0x0008 (address, high byte),
   0x0009..0x000C (pressure, temperature: 32-bit floats, little-endian) and 0x0010..0x0023 (serial
   number, NUL-padded) are read with 0x03 or 0x04; 0x06 on 0x0008 sets the address after the answer.
   Bytes before a frame (the wake-up burst) and frames for other addresses get no answer. */
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/select.h>
#include <termios.h>
#include <unistd.h>

#define REG_COUNT 0x24
#define REG_ADDR 0x0008
#define REG_MEASURE 0x0009
#define REG_SN 0x0010

static unsigned char regs[2 * REG_COUNT];
static const char *type_text;

static unsigned short crc16(const unsigned char *data, int count)
{
    unsigned short crc = 0xFFFF;
    int i, b;

    for (i = 0; i < count; i++) {
        crc ^= data[i];
        for (b = 0; b < 8; b++)
            crc = (crc & 1) ? (crc >> 1) ^ 0xA001 : crc >> 1;
    }
    return crc;
}

static void send_frame(int fd, unsigned char *frame, int count)
{
    unsigned short crc = crc16(frame, count);

    frame[count] = crc & 0xFF;
    frame[count + 1] = crc >> 8;
    if (write(fd, frame, count + 2) != count + 2)
        perror("mrsensor: write");
}

static void put_float(int reg, float value)
{
    unsigned int bits;
    int i;

    memcpy(&bits, &value, 4);
    for (i = 0; i < 4; i++)
        regs[2 * reg + i] = (bits >> (8 * i)) & 0xFF;
}

static void answer(int fd, const unsigned char *req, int count)
{
    unsigned char reply[260];
    unsigned reg = req[2] << 8 | req[3], regs_asked = req[4] << 8 | req[5];
    int len;

    reply[0] = req[0];
    reply[1] = req[1];
    reply[2] = 1; /* illegal function */
    switch (req[1]) {
    case 0x11:
        len = strlen(type_text);
        reply[2] = len;
        memcpy(reply + 3, type_text, len);
        send_frame(fd, reply, 3 + len);
        return;
    case 0x03:
    case 0x04:
        reply[2] = 2; /* illegal data address */
        if (count != 8 || regs_asked == 0 || reg < REG_ADDR || reg + regs_asked > REG_COUNT)
            break;
        reply[2] = 2 * regs_asked;
        memcpy(reply + 3, regs + 2 * reg, 2 * regs_asked);
        send_frame(fd, reply, 3 + 2 * regs_asked);
        return;
    case 0x06:
        reply[2] = 2;
        if (count != 8 || reg != REG_ADDR)
            break;
        memcpy(reply, req, 6);
        send_frame(fd, reply, 6);
        regs[2 * REG_ADDR] = req[4];
        regs[2 * REG_ADDR + 1] = req[5];
        return;
    }
    reply[1] |= 0x80;
    send_frame(fd, reply, 3);
}

/* A frame ends where the line falls silent; the first start from which the bytes up to there
   carry a good CRC is the frame, and whatever came before it is dropped. */
static void frame_received(int fd, const unsigned char *buf, int count)
{
    int start;

    for (start = 0; start + 4 <= count; start++) {
        const unsigned char *frame = buf + start;
        int len = count - start;

        if (crc16(frame, len - 2) != (frame[len - 2] | frame[len - 1] << 8))
            continue;
        if (frame[0] == regs[2 * REG_ADDR])
            answer(fd, frame, len);
        return;
    }
}

int main(int argc, char **argv)
{
    unsigned char buf[1024];
    struct termios tio;
    int fd, count = 0;

    if (argc != 7) {
        fprintf(stderr, "usage: mrsensor PTY ADDRESS TYPE SERIAL PRESSURE TEMPERATURE\n");
        return 2;
    }
    fd = open(argv[1], O_RDWR | O_NOCTTY);
    if (fd < 0) {
        perror(argv[1]);
        return 1;
    }
    if (tcgetattr(fd, &tio) == 0) {
        cfmakeraw(&tio);
        tcsetattr(fd, TCSANOW, &tio);
    }
    regs[2 * REG_ADDR] = atoi(argv[2]);
    type_text = argv[3];
    strncpy((char *)regs + 2 * REG_SN, argv[4], 2 * (REG_COUNT - REG_SN));
    put_float(REG_MEASURE, atof(argv[5]));
    put_float(REG_MEASURE + 2, atof(argv[6]));

    for (;;) {
        struct timeval gap = { 0, 20000 };
        fd_set fds;
        int n;

        FD_ZERO(&fds);
        FD_SET(fd, &fds);
        n = select(fd + 1, &fds, NULL, NULL, count ? &gap : NULL);
        if (n < 0)
            return 1;
        if (n == 0) {
            frame_received(fd, buf, count);
            count = 0;
            continue;
        }
        n = read(fd, buf + count, sizeof buf - count);
        if (n <= 0)
            return 0;
        count = (count + n) % sizeof buf;
    }
}
