// Stand-in for FTDI's managed D2XX wrapper (FTD2XX_NET), which no package registry serves. There is
// no USB bridge and no evaluation board here, so this plays both: it takes the command frames the
// form writes, keeps the clock chip's 16 registers, and queues the chip's replies for reading.
// Only the members the form calls are here. How many boards are plugged in comes from the
// environment setting FTDI_STANDIN_BOARDS (default 1).
using System;
using System.Collections.Generic;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS { FT_OK, FT_DEVICE_NOT_OPENED }
        public enum FT_DEVICE { FT_DEVICE_232R }
        public enum FT_DATA_BITS { FT_BITS_8 = 8 }
        public enum FT_STOP_BITS { FT_STOP_BITS_1 = 0 }
        public enum FT_PARITY { FT_PARITY_NONE = 0 }
        public enum FT_FLOW_CONTROL { FT_FLOW_NONE = 0 }

        public class FT_DEVICE_INFO_NODE
        {
            public uint Flags;
            public FT_DEVICE Type;
            public uint ID;
            public uint LocId;
            public string SerialNumber;
            public string Description;
        }

        // A board keeps its registers for as long as the process runs, so closing and reopening it
        // finds the same state.
        private static readonly Dictionary<string, Board> boards = new Dictionary<string, Board>();
        private Board board;

        public bool IsOpen
        {
            get { return board != null; }
        }

        private FT_STATUS status()
        {
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        // Board n has serial number crystal kHz (5 digits) + n (5 digits): board 1 carries a
        // 49.152 MHz crystal, the others 50 MHz.
        private static string serialNumber(int boardNumber)
        {
            return (boardNumber == 1 ? "49152" : "50000") + boardNumber.ToString("D5");
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            if (!uint.TryParse(Environment.GetEnvironmentVariable("FTDI_STANDIN_BOARDS"), out devcount))
                devcount = 1;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            for (int i = 0; i < devicelist.Length; i++)
            {
                devicelist[i] = new FT_DEVICE_INFO_NODE
                {
                    Flags = 0,
                    Type = FT_DEVICE.FT_DEVICE_232R,
                    ID = 0x04036001,
                    LocId = (uint)(i + 1),
                    SerialNumber = serialNumber(i + 1),
                    Description = "Evaluation board stand-in " + (i + 1)
                };
            }
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenBySerialNumber(string serialnumber)
        {
            uint count = 0;
            GetNumberOfDevices(ref count);
            for (int n = 1; n <= count; n++)
            {
                if (serialNumber(n) != serialnumber) continue;
                lock (boards)
                {
                    if (!boards.TryGetValue(serialnumber, out board))
                    {
                        board = new Board();
                        boards.Add(serialnumber, board);
                    }
                }
                return FT_STATUS.FT_OK;
            }
            return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        public FT_STATUS Close()
        {
            FT_STATUS ret = status();
            board = null;
            return ret;
        }

        public FT_STATUS CyclePort() { return status(); }
        public FT_STATUS ResetDevice() { return status(); }
        public FT_STATUS SetResetPipeRetryCount(uint count) { return status(); }
        public FT_STATUS SetBaudRate(uint baudRate) { return status(); }
        public FT_STATUS SetDataCharacteristics(FT_DATA_BITS dataBits, FT_STOP_BITS stopBits, FT_PARITY parity) { return status(); }
        public FT_STATUS SetFlowControl(FT_FLOW_CONTROL flowControl, byte xon, byte xoff) { return status(); }
        public FT_STATUS SetTimeouts(uint readTimeout, uint writeTimeout) { return status(); }

        public FT_STATUS GetDriverVersion(ref uint driverVersion)
        {
            driverVersion = 0x00021200;
            return status();
        }

        public FT_STATUS GetLatency(ref byte latency)
        {
            latency = 16;
            return status();
        }

        // The stand-in bridge has no virtual COM port.
        public FT_STATUS GetCOMPort(out string comPortName)
        {
            comPortName = "";
            return status();
        }

        public FT_STATUS GetRxBytesAvailable(ref uint rxQueue)
        {
            if (!IsOpen) return status();
            lock (board) rxQueue = (uint)board.Replies.Count;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// One call is one command frame; each byte carries one bit in its lowest bit.
        /// </summary>
        public FT_STATUS Write(byte[] dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            if (!IsOpen) return status();
            char[] frame = new char[numBytesToWrite];
            for (int i = 0; i < numBytesToWrite; i++)
                frame[i] = (dataBuffer[i] & 1) == 1 ? '1' : '0';
            lock (board) board.Command(new string(frame));
            numBytesWritten = (uint)numBytesToWrite;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            if (!IsOpen) return status();
            lock (board)
            {
                numBytesRead = 0;
                while (numBytesRead < numBytesToRead && board.Replies.Count > 0)
                    dataBuffer[numBytesRead++] = board.Replies.Dequeue();
            }
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// The clock chip behind the bridge. Register values are kept with bit 0 as the least
        /// significant bit; on the wire a register goes most significant bit first.
        /// </summary>
        private class Board
        {
            private static readonly int[] kRegSizesBytes = { 4, 6, 3, 4, 2, 4, 5, 5, 5, 5, 2, 4, 4, 4, 4, 3 };
            private readonly ulong[] regs = new ulong[16];
            public readonly Queue<byte> Replies = new Queue<byte>();

            public void Command(string frame)
            {
                if (frame.Length < 4) return;
                switch (frame.Substring(0, 4))
                {
                    case "0001":
                        if (frame.Length < 8) return;
                        int reg = Convert.ToInt32(frame.Substring(4, 4), 2);
                        reply(Convert.ToString((long)read(reg), 2).PadLeft(8 * kRegSizesBytes[reg], '0'));
                        break;
                    case "0010":
                        // reg(4) size(4) data; a frame with fewer data bits writes nothing.
                        if (frame.Length >= 8)
                        {
                            reg = Convert.ToInt32(frame.Substring(4, 4), 2);
                            int bits = 8 * kRegSizesBytes[reg];
                            if (frame.Length >= 12 + bits)
                                write(reg, Convert.ToUInt64(frame.Substring(12, bits), 2));
                        }
                        reply("0000");
                        break;
                    case "1111":
                        reply("0000");
                        break;
                    case "1101":
                        // Board ID 1, firmware revision 1.
                        reply("0001" + "00000001");
                        break;
                    case "0000":
                        reply("0000");
                        break;
                }
            }

            private void reply(string bits)
            {
                foreach (char bit in bits)
                    Replies.Enqueue(bit == '1' ? (byte)0x02 : (byte)0x00);
            }

            private static ulong bits(ulong value, int lsb, int length)
            {
                return (value >> lsb) & ((1UL << length) - 1);
            }

            private ulong read(int reg)
            {
                switch (reg)
                {
                    case 0:
                        return (regs[0] & ~(0xFFUL << 16)) | (16UL << 16);
                    case 1:
                        return (regs[1] & ~(0xFFUL << 40)) | (122UL << 40);
                    case 15:
                        // PLLn lock follows that PLL's VCO power-up bit (bit 2 of register 6 or 8).
                        return regs[15] | (bits(regs[6], 2, 1) << 21) | (bits(regs[8], 2, 1) << 22);
                    default:
                        return regs[reg];
                }
            }

            private void write(int reg, ulong value)
            {
                if (reg == 15) return;
                regs[reg] = value;
                if (reg != 3) return;
                // ADC_CONVERT (bit 15) completes a conversion at once: ADC_Done (bit 16) and
                // ADC_Value (bits 0-14) of register 15.
                if (bits(value, 15, 1) == 1)
                    regs[15] = (regs[15] & ~0x17FFFUL) | (1UL << 16) | adcReading();
                else
                    regs[15] &= ~(1UL << 16);
            }

            // ADC_SEL (register 12 bits 26-28) 6 or 7 measures PLL1 or PLL2 at the DAC trim of the
            // band its FSEL selects, so that trim 2 reads closest to 1.1 V; any other zone reads
            // 698 + 70 * ADC_SEL counts.
            private ulong adcReading()
            {
                int sel = (int)bits(regs[12], 26, 3);
                if (sel < 6) return (ulong)(698 + 70 * sel);
                int pll = sel - 5;
                int fsel = (int)bits(regs[7 + 2 * (pll - 1)], 24, 5);
                ulong trim = 0;
                if (fsel == 0)
                    trim = bits(regs[11 + 2 * (pll - 1)], 0, 4);
                else if (fsel <= 14)
                    trim = bits(regs[11 + 2 * (pll - 1)], 4 + 2 * (fsel - 1), 2);
                else if (fsel <= 27)
                    trim = bits(regs[12 + 2 * (pll - 1)], 2 * (fsel - 15), 2);
                return (ulong)Math.Round(2675.5 * (0.5 + 0.3 * trim));
            }
        }
    }
}
