#!/usr/bin/env python3
"""Stand-in for the protection relay: a Modbus RTU slave on a pseudo-terminal.

It links the terminal's other end at a path (/dev/ttyUSB0 by default) and answers from its
own state, with real CRCs:
  holding registers 0..29  the settings, loaded from the factory .rcf file (function 3 reads,
                           function 16 writes); register 14's high byte 1 = serial programming on
  registers 0x80..0x87     currents IA, IB, IC, IG and their maxima, secondary amps in 8.8
  registers 0x88, 0x89     type (0x0044) and version (0x0514)
  coils 0..23              trip flags, trip output, outputs NA1..NA4 (12..15), inputs XB1..XB3
                           (16..18), read with function 1
  function 5               coils 14/15 switch NA3/NA4; coil 48 clears the trip flags and the
                           trip output (coils 0..11); coil 49 sets the maxima to the present currents
Options preset any register or coil: --reg 0x80=0x0280 --coil 3=1 (repeatable).
"""
import argparse
import os
import pty
import select
import signal
import sys
import tty

RAIZ = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))


def crc16(dados):
    crc = 0xFFFF
    for b in dados:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def com_crc(dados):
    crc = crc16(dados)
    return bytes(dados) + bytes([crc & 0xFF, crc >> 8])


class Rele:
    def __init__(self, endereco, rcf):
        self.endereco = endereco
        self.regs = [0] * 0x100
        self.coils = [0] * 64
        with open(rcf, 'rb') as f:
            dados = f.read()[16:76]
        for n in range(30):
            self.regs[n] = dados[2 * n] * 256 + dados[2 * n + 1]
        self.regs[0x88] = 0x0044
        self.regs[0x89] = 0x0514

    def excecao(self, funcao, codigo):
        return com_crc([self.endereco, funcao | 0x80, codigo])

    def responde(self, q):
        """Answer to one request frame q (CRC already checked), or None."""
        funcao = q[1]
        inicio = q[2] * 256 + q[3]
        if funcao == 1:
            qtde = q[4] * 256 + q[5]
            if inicio + qtde > len(self.coils):
                return self.excecao(funcao, 2)
            dados = [0] * ((qtde + 7) // 8)
            for i in range(qtde):
                if self.coils[inicio + i]:
                    dados[i // 8] |= 1 << (i % 8)
            return com_crc([self.endereco, funcao, len(dados)] + dados)
        if funcao == 3:
            qtde = q[4] * 256 + q[5]
            if inicio + qtde > len(self.regs):
                return self.excecao(funcao, 2)
            dados = []
            for r in self.regs[inicio:inicio + qtde]:
                dados += [r >> 8, r & 0xFF]
            return com_crc([self.endereco, funcao, len(dados)] + dados)
        if funcao == 5:
            valor = q[4] * 256 + q[5]
            if valor not in (0xFF00, 0x0000):
                return self.excecao(funcao, 3)
            if inicio >= len(self.coils):
                return self.excecao(funcao, 2)
            if inicio == 48 and valor:
                for c in range(12):
                    self.coils[c] = 0
            elif inicio == 49 and valor:
                for i in range(4):
                    self.regs[0x84 + i] = self.regs[0x80 + i]
            else:
                self.coils[inicio] = 1 if valor else 0
            return com_crc(q[:6])
        if funcao == 16:
            qtde = q[4] * 256 + q[5]
            if inicio + qtde > len(self.regs) or q[6] != 2 * qtde:
                return self.excecao(funcao, 3)
            for i in range(qtde):
                self.regs[inicio + i] = q[7 + 2 * i] * 256 + q[8 + 2 * i]
            return com_crc(q[:6])
        return self.excecao(funcao, 1)


def tamanho_pedido(buf):
    """Length of the request frame in buf, CRC included, or 0 while it is not known yet."""
    if len(buf) < 2:
        return 0
    if buf[1] in (15, 16):
        return 9 + buf[6] if len(buf) >= 7 else 0
    return 8


def valor(texto):
    n, v = texto.split('=')
    return int(n, 0), int(v, 0)


def main():
    p = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
    p.add_argument('--link', default='/dev/ttyUSB0')
    p.add_argument('--endereco', type=int, default=1)
    p.add_argument('--rcf', default=os.path.join(RAIZ, 'src', 'Resources', 'mURP1501_default.rcf'))
    p.add_argument('--reg', type=valor, action='append', default=[])
    p.add_argument('--coil', type=valor, action='append', default=[])
    a = p.parse_args()

    rele = Rele(a.endereco, a.rcf)
    for n, v in a.reg:
        rele.regs[n] = v
    for n, v in a.coil:
        rele.coils[n] = v

    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    mestre, escravo = pty.openpty()
    tty.setraw(escravo)
    if os.path.lexists(a.link):
        os.remove(a.link)
    os.symlink(os.ttyname(escravo), a.link)
    print('rele em', a.link, flush=True)
    buf = b''
    try:
        while True:
            pronto, _, _ = select.select([mestre], [], [], 0.05)
            if not pronto:
                buf = b''          # a silence ends any partial frame
                continue
            buf += os.read(mestre, 256)
            tamanho = tamanho_pedido(buf)
            while tamanho and len(buf) >= tamanho:
                q, buf = buf[:tamanho], buf[tamanho:]
                if crc16(q[:-2]) == q[-2] | (q[-1] << 8) and q[0] == rele.endereco:
                    resposta = rele.responde(q)
                    if resposta:
                        os.write(mestre, resposta)
                tamanho = tamanho_pedido(buf)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(a.link)


if __name__ == '__main__':
    main()
