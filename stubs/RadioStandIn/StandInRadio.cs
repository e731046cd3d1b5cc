// Stand-in for the radio (a device that can't be had here): a small in-memory dual-band portable
// radio (VHF and 7/800 MHz) that answers the RCMP requests of the tuner, and keeps the ISH items of
// its codeplug partitions that the editor reads and writes, with those a radio is made with: its
// feature descriptor block, its capability bits (audio enhancement only: a radio of the smallest
// codeplug capacity) and its radio configuration. A request is a two-byte opcode and its fields; the reply
// is the opcode with bit 0x8000 set, a result byte and the reply fields. Numbers are big-endian.
using System;
using System.Collections.Generic;
using System.Text;
using BL.Compile.Core.Ish;

namespace RadioStandIn
{
    public class StandInRadio
    {
        private const byte Ok = 0x00;
        private const byte IncorrectMode = 0x02;
        private const byte OpcodeNotSupported = 0x03;
        private const byte InvalidParameter = 0x04;
        private const byte SoftpotOperationNotSupported = 0x40;
        private const byte SoftpotTypeNotSupported = 0x41;
        private const byte SoftpotValueOutOfRange = 0x42;
        private const byte IshItemNotFound = 0x81;

        private const byte TxPowerType = 1;
        private const byte PaBias1Type = 9;

        /// <summary>Model UUID of the portable radio family that the tuner supports.</summary>
        private readonly byte[] uuid = { 80, 126, 36, 76, 12, 239, 69, 146, 179, 141, 240, 128, 18, 190, 90, 125 };
        private string modelNumber = "H51KDF9PW6AN";
        private byte[] serialNumber = Encoding.ASCII.GetBytes("478CTA0012");
        private readonly Dictionary<byte, string> versions = new Dictionary<byte, string>
        {
            { 0x00, "R12.00.07" }, { 0x10, "D05.01.02" }, { 0x40, "T02" }, { 0x42, "R12.00.07" },
        };

        /// <summary>
        /// Tuning frequency table (ISH item partition 0x99, type 0x1772, id 0): 8 header bytes
        /// holding the entry count at byte 7, then per entry 4 feature flag bytes and a 4-byte
        /// channel (5 Hz steps). Every channel carries Tx power, the VHF ones the Tx power
        /// characterization as well, the first VHF one the reference oscillator, the 7/800 MHz one
        /// PA bias 1.
        /// </summary>
        private static readonly byte[] frequencyTable =
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x04,
            0x01, 0x00, 0x00, 0x43, 0x01, 0x9F, 0x1D, 0x88,
            0x01, 0x00, 0x00, 0x42, 0x01, 0xD6, 0xA8, 0x48,
            0x01, 0x00, 0x00, 0x42, 0x02, 0x12, 0xED, 0xF8,
            0x08, 0x00, 0x01, 0x02, 0x0A, 0x25, 0x15, 0x84,
        };

        /// <summary>
        /// Stored softpots (two bytes per channel) by type, Tx power by type and level. PA bias
        /// has a low-band and a high-band value; this radio biases only its high band. The Tx power
        /// characterization has a signed offset K and slope M for each channel (K -849 is 64687).
        /// </summary>
        private readonly Dictionary<int, ushort[]> softpots = new Dictionary<int, ushort[]>
        {
            { 0x0000, new ushort[] { 288 } },
            { 0x0100, new ushort[] { 100, 102, 104, 106 } },
            { 0x0101, new ushort[] { 70, 72, 74, 76 } },
            { 0x0103, new ushort[] { 40, 42, 44, 46 } },
            { PaBias1Type, new ushort[] { 0, 60 } },
            { 7, new ushort[] { 64687, 5000, 64724, 4980, 64746, 4960 } },
        };

        /// <summary>
        /// Range of the softpot values by type: a minimum and a maximum for all values, or one pair
        /// for each value (PA bias: the unused low band only takes 0).
        /// </summary>
        private readonly Dictionary<byte, ushort[]> ranges = new Dictionary<byte, ushort[]>
        {
            { 0, new ushort[] { 0, 511 } }, { TxPowerType, new ushort[] { 0, 127 } },
            { PaBias1Type, new ushort[] { 0, 0, 20, 90 } }, { 7, new ushort[] { 0, 65535 } },
        };

        /// <summary>
        /// The ISH items by partition, type and id (a key of partition &lt;&lt; 32 | type &lt;&lt; 16 | id);
        /// the tuning frequency table is one of them. Those of the codeplug partitions end in
        /// the CRC-16 of their data, as the editor writes them.
        /// </summary>
        private readonly SortedDictionary<long, byte[]> items = new SortedDictionary<long, byte[]>
        {
            { Key(0x99, 0x1772, 0), frequencyTable },
            { Key(0xD4, 901, 0), WithCrc(new byte[26]) },
            { Key(0xD4, 903, 0), WithCrc(new byte[] { 0, 0, 0x02, 0, 0, 0, 0, 0 }) },
            { Key(0xD0, 1026, 0), WithCrc(new byte[265]) },
        };

        private bool testMode;
        private byte powerLevel;
        private ushort liveValue;
        private bool berEnabled;
        private byte berTag;

        public byte[] Answer(byte[] request)
        {
            ushort opcode = (ushort)(request[0] << 8 | request[1]);
            List<byte> reply = new List<byte> { (byte)(request[0] | 0x80), request[1], Ok };
            reply[2] = Handle(opcode, request, reply);
            return reply.ToArray();
        }

        private byte Handle(ushort opcode, byte[] request, List<byte> reply)
        {
            switch (opcode)
            {
                case 0x0012: // read UUID
                    reply.AddRange(uuid);
                    return Ok;
                case 0x0010: // model number: operation 0 reads, 1 writes
                    if (request[2] == 1)
                    {
                        modelNumber = Encoding.ASCII.GetString(request, 3, request.Length - 3);
                    }
                    reply.AddRange(Encoding.ASCII.GetBytes(modelNumber));
                    return Ok;
                case 0x0011: // serial number: operation 0 reads, 1 writes
                    if (request[2] == 1)
                    {
                        serialNumber = Slice(request, 3, request.Length - 3);
                    }
                    reply.AddRange(serialNumber);
                    return Ok;
                case 0x000F: // version information by type
                    string version;
                    if (!versions.TryGetValue(request[2], out version))
                    {
                        return InvalidParameter;
                    }
                    reply.AddRange(Encoding.ASCII.GetBytes(version));
                    return Ok;
                case 0x000C: // enter test mode
                    testMode = true;
                    return Ok;
                case 0x000D: // reset: back to normal operation
                    testMode = false;
                    return Ok;
                case 0x0006: // Tx power level index
                    powerLevel = request[2];
                    return Ok;
                case 0x0002: // transmit configuration
                case 0x0003: // receive configuration
                case 0x0004: // transmit
                case 0x0005: // receive
                case 0x0007: // pre-emphasis and de-emphasis
                case 0x000A: // Rx frequency
                case 0x000B: // Tx frequency
                    // The radio takes these settings in test mode; it has no RF part, so they
                    // change nothing that it answers.
                    return testMode ? Ok : IncorrectMode;
                case 0x0016: // Rx BER control: operation 0 stops the test
                    berEnabled = testMode && request[2] != 0;
                    return testMode ? Ok : IncorrectMode;
                case 0x0017: // Rx BER and sync report
                    if (!testMode || !berEnabled)
                    {
                        return IncorrectMode;
                    }
                    // One record: tag, sync status (1: no sync, as no signal comes in) and a
                    // three-byte bit error count.
                    berTag = (byte)(berTag % 255 + 1);
                    reply.AddRange(new byte[] { berTag, 1, 0, 0, 0 });
                    return Ok;
                case 0x0001:
                    return Softpot(request, reply);
                case 0x0100:
                    return ReadIshItem(request, reply);
                case 0x0101:
                    return WriteIshItem(request, reply);
                case 0x0102:
                    return DeleteIshIDs(request, reply);
                case 0x0104:
                    return ReadIshIDSet(request, reply);
                case 0x0105:
                    return ReadIshTypeSet(request, reply);
                default:
                    return OpcodeNotSupported;
            }
        }

        private byte Softpot(byte[] request, List<byte> reply)
        {
            byte operation = request[2];
            byte type = request[3];
            if (!testMode)
            {
                return IncorrectMode;
            }
            ushort[] values;
            ushort[] range;
            int key = type == TxPowerType ? type << 8 | powerLevel : type;
            if (!softpots.TryGetValue(key, out values) || !ranges.TryGetValue(type, out range))
            {
                return SoftpotTypeNotSupported;
            }
            reply.Add(operation);
            reply.Add(type);
            switch (operation)
            {
                case 2: // update: the radio runs on the value until it is written
                    ushort value = (ushort)(request[4] << 8 | request[5]);
                    if (!InRange(range, 0, value) && !InRange(range, 1, value))
                    {
                        return SoftpotValueOutOfRange;
                    }
                    liveValue = value;
                    AddValues(reply, new[] { liveValue });
                    return Ok;
                case 3: // read all
                    AddValues(reply, values);
                    return Ok;
                case 4: // write all
                    if (request.Length != 4 + 2 * values.Length)
                    {
                        return InvalidParameter;
                    }
                    ushort[] written = new ushort[values.Length];
                    for (int i = 0; i < written.Length; i++)
                    {
                        written[i] = (ushort)(request[4 + 2 * i] << 8 | request[5 + 2 * i]);
                        if (!InRange(range, i, written[i]))
                        {
                            return SoftpotValueOutOfRange;
                        }
                    }
                    softpots[key] = written;
                    AddValues(reply, written);
                    return Ok;
                case 6: // read min
                case 7: // read max: one for all values, or one for each
                    List<ushort> limits = new List<ushort>();
                    for (int i = operation - 6; i < range.Length; i += 2)
                    {
                        limits.Add(range[i]);
                    }
                    AddValues(reply, limits.ToArray());
                    return Ok;
                default:
                    return SoftpotOperationNotSupported;
            }
        }

        private byte ReadIshItem(byte[] request, List<byte> reply)
        {
            byte partition = request[2];
            ushort type = (ushort)(request[3] << 8 | request[4]);
            ushort id = (ushort)(request[5] << 8 | request[6]);
            ushort count = (ushort)(request[7] << 8 | request[8]);
            ushort offset = (ushort)(request[9] << 8 | request[10]);
            byte[] item;
            if (!items.TryGetValue(Key(partition, type, id), out item) || offset > item.Length)
            {
                return IshItemNotFound;
            }
            count = (ushort)Math.Min(count, item.Length - offset);
            reply.Add(partition);
            AddValues(reply, new[] { type, id, count, offset, (ushort)item.Length });
            reply.AddRange(Slice(item, offset, count));
            return Ok;
        }

        /// <summary>
        /// Writes a part of an item (count bytes at offset of an item of itemSize bytes); the item
        /// is made, or sized anew, by its first part.
        /// </summary>
        private byte WriteIshItem(byte[] request, List<byte> reply)
        {
            byte partition = request[2];
            ushort type = (ushort)(request[3] << 8 | request[4]);
            ushort id = (ushort)(request[5] << 8 | request[6]);
            ushort count = (ushort)(request[7] << 8 | request[8]);
            ushort offset = (ushort)(request[9] << 8 | request[10]);
            ushort itemSize = (ushort)(request[11] << 8 | request[12]);
            if (offset + count > itemSize || request.Length < 13 + count)
            {
                return InvalidParameter;
            }
            byte[] item;
            if (!items.TryGetValue(Key(partition, type, id), out item) || offset == 0 && item.Length != itemSize)
            {
                item = new byte[itemSize];
                items[Key(partition, type, id)] = item;
            }
            Buffer.BlockCopy(request, 13, item, offset, count);
            reply.Add(partition);
            AddValues(reply, new[] { type, id, count, offset, itemSize });
            return Ok;
        }

        /// <summary>Deletes the items of a type whose ids lie from start to end.</summary>
        private byte DeleteIshIDs(byte[] request, List<byte> reply)
        {
            byte partition = request[2];
            ushort type = (ushort)(request[3] << 8 | request[4]);
            ushort start = (ushort)(request[5] << 8 | request[6]);
            ushort end = (ushort)(request[7] << 8 | request[8]);
            List<long> keys = new List<long>();
            foreach (long key in items.Keys)
            {
                if (key >> 16 == Key(partition, type, 0) >> 16 && (ushort)key >= start && (ushort)key <= end)
                {
                    keys.Add(key);
                }
            }
            keys.ForEach(key => items.Remove(key));
            reply.Add(partition);
            AddValues(reply, new[] { type, start, end });
            return Ok;
        }

        /// <summary>The ids of a type in a partition: count of them from offset, and the total.</summary>
        private byte ReadIshIDSet(byte[] request, List<byte> reply)
        {
            byte partition = request[2];
            ushort type = (ushort)(request[3] << 8 | request[4]);
            ushort count = (ushort)(request[5] << 8 | request[6]);
            ushort offset = (ushort)(request[7] << 8 | request[8]);
            List<ushort> ids = new List<ushort>();
            foreach (long key in items.Keys)
            {
                if (key >> 16 == Key(partition, type, 0) >> 16)
                {
                    ids.Add((ushort)key);
                }
            }
            ushort[] part = ids.GetRange(Math.Min(offset, ids.Count), Math.Min(count, Math.Max(ids.Count - offset, 0))).ToArray();
            reply.Add(partition);
            AddValues(reply, new[] { type, (ushort)part.Length, offset, (ushort)ids.Count });
            AddValues(reply, part);
            return Ok;
        }

        /// <summary>The types in a partition: count of them from offset, and the total.</summary>
        private byte ReadIshTypeSet(byte[] request, List<byte> reply)
        {
            byte partition = request[2];
            ushort count = (ushort)(request[3] << 8 | request[4]);
            ushort offset = (ushort)(request[5] << 8 | request[6]);
            List<ushort> types = new List<ushort>();
            foreach (long key in items.Keys)
            {
                if (key >> 32 == partition && !types.Contains((ushort)(key >> 16)))
                {
                    types.Add((ushort)(key >> 16));
                }
            }
            ushort[] part = types.GetRange(Math.Min(offset, types.Count), Math.Min(count, Math.Max(types.Count - offset, 0))).ToArray();
            reply.Add(partition);
            AddValues(reply, new[] { (ushort)part.Length, offset, (ushort)types.Count });
            AddValues(reply, part);
            return Ok;
        }

        /// <summary>The data followed by its CRC-16 (013's), big-endian.</summary>
        private static byte[] WithCrc(byte[] data)
        {
            short crc = new Crc16Generator().Compute(data, 0, data.Length);
            byte[] item = new byte[data.Length + 2];
            data.CopyTo(item, 0);
            item[data.Length] = (byte)(crc >> 8);
            item[data.Length + 1] = (byte)crc;
            return item;
        }

        private static long Key(byte partition, ushort type, ushort id)
        {
            return (long)partition << 32 | (long)type << 16 | id;
        }

        /// <summary>Whether the value at the index lies in its range.</summary>
        private static bool InRange(ushort[] range, int index, ushort value)
        {
            int pair = 2 * index % range.Length;
            return value >= range[pair] && value <= range[pair + 1];
        }

        private static void AddValues(List<byte> reply, ushort[] values)
        {
            foreach (ushort value in values)
            {
                reply.Add((byte)(value >> 8));
                reply.Add((byte)value);
            }
        }

        private static byte[] Slice(byte[] data, int offset, int count)
        {
            byte[] part = new byte[count];
            Buffer.BlockCopy(data, offset, part, 0, count);
            return part;
        }
    }
}
