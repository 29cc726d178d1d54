/*
 * Names serial communication ports as a byte-backed enum, with one member for each port number
 * from 1 to 99. Code that stores or casts a port number goes through these values directly.
 */
using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Supported serial communications ports.
    /// </summary>
    [Serializable]
    public enum SerialPortEnum : byte
    {
        /// <summary>
        /// Numbering starts at 1, so the zero value held by a fresh field or by
        /// default(SerialPortEnum) matches no member, and Enum.IsDefined reports false for it.
        /// </summary>
        ComPort1 = 1,

        ComPort2 = 2,

        ComPort3 = 3,

        ComPort4 = 4,

        ComPort5 = 5,

        ComPort6 = 6,

        ComPort7 = 7,

        ComPort8 = 8,

        ComPort9 = 9,

        ComPort10 = 10,

        ComPort11 = 11,

        ComPort12 = 12,

        ComPort13 = 13,

        ComPort14 = 14,

        ComPort15 = 15,

        ComPort16 = 16,

        ComPort17 = 17,

        ComPort18 = 18,

        ComPort19 = 19,

        ComPort20 = 20,

        ComPort21 = 21,

        ComPort22 = 22,

        ComPort23 = 23,

        ComPort24 = 24,

        ComPort25 = 25,

        ComPort26 = 26,

        ComPort27 = 27,

        ComPort28 = 28,

        ComPort29 = 29,

        ComPort30 = 30,

        ComPort31 = 31,

        ComPort32 = 32,

        ComPort33 = 33,

        ComPort34 = 34,

        ComPort35 = 35,

        ComPort36 = 36,

        ComPort37 = 37,

        ComPort38 = 38,

        ComPort39 = 39,

        ComPort40 = 40,

        ComPort41 = 41,

        ComPort42 = 42,

        ComPort43 = 43,

        ComPort44 = 44,

        ComPort45 = 45,

        ComPort46 = 46,

        ComPort47 = 47,

        ComPort48 = 48,

        ComPort49 = 49,

        /// <summary>
        /// Each member's value equals the number in its name, so ComPort50 is 50 and a port number
        /// converts with a plain cast.
        /// </summary>
        ComPort50 = 50,

        ComPort51 = 51,

        ComPort52 = 52,

        ComPort53 = 53,

        ComPort54 = 54,

        ComPort55 = 55,

        ComPort56 = 56,

        ComPort57 = 57,

        ComPort58 = 58,

        ComPort59 = 59,

        ComPort60 = 60,

        ComPort61 = 61,

        ComPort62 = 62,

        ComPort63 = 63,

        ComPort64 = 64,

        ComPort65 = 65,

        ComPort66 = 66,

        ComPort67 = 67,

        ComPort68 = 68,

        ComPort69 = 69,

        ComPort70 = 70,

        ComPort71 = 71,

        ComPort72 = 72,

        ComPort73 = 73,

        ComPort74 = 74,

        ComPort75 = 75,

        ComPort76 = 76,

        ComPort77 = 77,

        ComPort78 = 78,

        ComPort79 = 79,

        ComPort80 = 80,

        ComPort81 = 81,

        ComPort82 = 82,

        ComPort83 = 83,

        ComPort84 = 84,

        ComPort85 = 85,

        ComPort86 = 86,

        ComPort87 = 87,

        ComPort88 = 88,

        ComPort89 = 89,

        ComPort90 = 90,

        ComPort91 = 91,

        ComPort92 = 92,

        ComPort93 = 93,

        ComPort94 = 94,

        ComPort95 = 95,

        ComPort96 = 96,

        ComPort97 = 97,

        ComPort98 = 98,

        /// <summary>
        /// ComPort99 is the highest member, but the byte backing type still lets casts produce
        /// values up to 255 that have no name.
        /// </summary>
        ComPort99 = 99
    }
}
