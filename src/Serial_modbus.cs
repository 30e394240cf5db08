using System;
using System.IO.Ports;
using System.Threading;

namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// Modbus RTU master on a serial port. The form queues a request in function_code and address,
    /// sends it with SendReturnData and, on a later timer tick, finds the reply in receiveBuffer
    /// once crc_ok is set. The reply is gathered on a thread of its own.
    /// </summary>
    public class Serial_modbus
    {
        public int address;
        public int function_code;
        public volatile bool crc_ok = false;
        public bool send_ok = true;
        public byte[] receiveBuffer = new byte[256];

        private SerialPort porta;
        private Thread leitor;
        private volatile bool lendo = false;
        private byte[] quadro = new byte[256];
        private int quadro_len = 0;
        private object trava = new object();

        // Item order of comboBox_seleciona_BPS_computador, comboBox_stopbit_comp and comboBox_Paridade_Comp.
        private static readonly int[] baud_por_indice = { 4800, 9600, 14400, 19200, 28800, 38400 };
        private static readonly StopBits[] stopbit_por_indice = { StopBits.One, StopBits.Two };
        private static readonly Parity[] paridade_por_indice = { Parity.None, Parity.Odd, Parity.Even };

        /// <summary>
        /// Opens the port with 8 data bits. baud, stopbit and paridade are combo box indexes. A port
        /// that cannot be opened leaves IsOpen false.
        /// </summary>
        public Serial_modbus(string portname, int read_timeout, int baud, int stopbit, int paridade)
        {
            try
            {
                porta = new SerialPort(portname, baud_por_indice[baud], paridade_por_indice[paridade], 8, stopbit_por_indice[stopbit]);
                porta.ReadTimeout = read_timeout;
                porta.Open();
                lendo = true;
                leitor = new Thread(ler_resposta);
                leitor.IsBackground = true;
                leitor.Start();
            }
            catch (Exception)
            {
                porta = null;
            }
        }

        public bool IsOpen
        {
            get { return porta != null && porta.IsOpen; }
        }

        /// <summary>
        /// Stops the reader before the port is closed, so that it reads nothing of the next connection.
        /// </summary>
        public void Close()
        {
            lendo = false;
            if (leitor != null) leitor.Join();
            leitor = null;
            if (IsOpen) porta.Close();
        }

        /// <summary>
        /// Writes message[0..length-1] followed by its CRC, low byte first. A reply still being
        /// gathered is dropped.
        /// </summary>
        public void SendReturnData(byte function, int length, byte[] message)
        {
            byte[] frame = new byte[length + 2];
            Array.Copy(message, frame, length);
            ushort crc = crc16(frame, length);
            frame[length] = (byte)(crc & 0xff);
            frame[length + 1] = (byte)(crc >> 8);
            try
            {
                lock (trava)
                {
                    quadro_len = 0;
                    porta.DiscardInBuffer();
                }
                porta.Write(frame, 0, frame.Length);
                send_ok = true;
            }
            catch (Exception)
            {
                send_ok = false;
            }
        }

        private void ler_resposta()
        {
            byte[] lidos = new byte[256];
            while (lendo)
            {
                try
                {
                    int n = porta.BytesToRead;
                    if (n == 0)
                    {
                        Thread.Sleep(2);
                        continue;
                    }
                    n = porta.Read(lidos, 0, Math.Min(n, lidos.Length));
                    lock (trava)
                    {
                        for (int i = 0; i < n && quadro_len < quadro.Length; i++)
                            quadro[quadro_len++] = lidos[i];
                        int tamanho = tamanho_quadro();
                        if (tamanho > 0 && quadro_len >= tamanho)
                        {
                            if (crc16(quadro, tamanho - 2) == (quadro[tamanho - 2] | (quadro[tamanho - 1] << 8)))
                            {
                                Array.Copy(quadro, receiveBuffer, tamanho);
                                crc_ok = true;
                            }
                            quadro_len = 0;
                        }
                    }
                }
                catch (Exception)
                {
                    Thread.Sleep(2);
                }
            }
        }

        /// <summary>
        /// Length of the frame being gathered, CRC included, or 0 while it is not yet known.
        /// </summary>
        private int tamanho_quadro()
        {
            if (quadro_len < 2) return 0;
            if ((quadro[1] & 0x80) != 0) return 5;
            switch (quadro[1])
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    return (quadro_len < 3) ? 0 : 5 + quadro[2];
                default:
                    return 8;
            }
        }

        private static ushort crc16(byte[] dados, int length)
        {
            ushort crc = 0xffff;
            for (int i = 0; i < length; i++)
            {
                crc ^= dados[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0) crc = (ushort)((crc >> 1) ^ 0xa001);
                    else crc = (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
