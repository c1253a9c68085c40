using System.Runtime.InteropServices;
using System.Text;

namespace StringResources {
/// <summary>
/// Auto layout is allowed because the class is only reached through its static members and is never
/// marshalled by field order.
/// </summary>
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
internal class StringTable {
    /// <summary>
    /// Holds the encoded bytes until the static constructor finishes, then the UTF-8 bytes of every
    /// entry laid end to end. Each accessor reads its own fixed start and length inside this one
    /// buffer, so changing one entry's bytes means moving every later start.
    /// </summary>
    internal static byte[] EncodedBytes; // Holds the encoded byte array for strings
    /// <summary>
    /// One slot per accessor, indexed 0 to 108. A null slot means not decoded yet. Once a slot is
    /// filled, that accessor never decodes again.
    /// </summary>
    internal static string[] DecodedCache; // Stores decoded strings once accessed
    /// <summary>
    /// The static constructor runs once, before the first accessor call, so every accessor sees the
    /// restored bytes. If the XOR pass were skipped or run twice, every entry would decode to the
    /// wrong text.
    /// </summary>
    static StringTable() {
        // Initialize the strings array to store the decoded strings
        DecodedCache = new string[109];
        // Encoded string data as a byte array
        EncodedBytes = new byte[]
        {
            249, 228, 238, 253, 249, 238, 254, 232, 254, 249,
            193, 207, 194, 243, 214, 196, 222, 222, 202, 229,
            253, 208, 210, 219, 219, 212, 195, 197, 215, 195,
            193, 198, 254, 249, 253, 236, 254, 238, 255, 254,
            245, 236, 242, 229, 243, 244, 225, 247, 244, 250,
            245, 252, 248, 254, 240, 238, 247, 221, 249, 255,
            252, 246, 192, 231, 139, 143, 141, 155, 192, 168,
            153, 132, 204, 173, 137, 143, 140, 134, 183, 134,
            136, 146, 136, 141, 208, 179, 157, 142, 134, 211,
            166, 148, 132, 132, 157, 154, 164, 158, 184, 173,
            175, 187, 169, 237, 148, 166, 178, 178, 175, 168,
            170, 129, 181, 172, 182, 181, 177, 190, 184, 158,
            179, 189, 148, 190, 161, 185, 184, 186, 75, 79,
            107, 72, 64, 109, 89, 84, 102, 70, 83, 66,
            84, 78, 84, 81, 83, 84, 86, 25, 106, 86,
            72, 81, 87, 117, 69, 93, 90, 99, 93, 65,
            102, 110, 94, 108, 124, 124, 101, 98, 108, 87,
            105, 108, 99, 75, 97, 99, 110, 87, 113, 122,
            123, 113, 111, 120, 65, 103, 113, 101, 99, 100,
            68, 103, 5, 12, 26, 12, 29, 28, 46, 12,
            16, 51, 1, 15, 3, 11, 52, 23, 21, 28,
            10, 28, 13, 12, 62, 28, 0, 55, 31, 6,
            24, 27, 27, 20, 46, 29, 41, 37, 59, 42,
            28, 63, 45, 36, 50, 36, 53, 52, 6, 36,
            40, 15, 49, 45, 50, 58, 12, 47, 61, 52,
            34, 52, 37, 36, 22, 52, 216, 239, 205, 202,
            193, 203, 201, 223, 244, 202, 211, 200, 196, 206,
            200, 204, 206, 194, 232, 203, 209, 216, 206, 216,
            193, 192, 242, 208, 196, 243, 209, 214, 229, 239,
            237, 251, 216, 238, 224, 248, 231, 235, 244, 245,
            246, 189, 171, 170, 237, 236, 239, 183, 255, 242,
            249, 239, 251, 240, 241, 255, 250, 246, 237, 250,
            159, 159, 198, 138, 129, 130, 195, 154, 146, 204,
            151, 145, 203, 132, 139, 139, 142, 158, 150, 141,
            209, 138, 140, 145, 157, 146, 148, 130, 217, 197,
            196, 196, 248, 228, 248, 241, 225, 140, 225, 153,
            173, 238, 135, 174, 235, 244, 244, 245, 162, 232,
            232, 233, 240, 175, 178, 186, 145, 188, 190, 191,
            179, 180, 160, 245, 100, 66, 70, 67, 79, 123,
            94, 76, 70, 70, 82, 1, 82, 72, 4, 104,
            95, 79, 89, 109, 76, 94, 88, 88, 64, 2,
            2, 2, 2, 117, 70, 92, 110, 108, 109, 41,
            77, 96, 98, 99, 103, 96, 116, 110, 116, 113,
            53, 43, 42, 53, 40, 41, 62, 91, 125, 100,
            50, 95, 117, 119, 98, 89, 123, 53, 38, 2,
            11, 12, 0, 28, 9, 25, 11, 23, 12, 4,
            22, 21, 11, 1, 15, 24, 12, 21, 17, 24,
            19, 30, 19, 29, 93, 21, 25, 0, 26, 25,
            37, 42, 44, 42, 47, 33, 97, 47, 55, 58,
            54, 36, 52, 52, 45, 42, 52, 63, 61, 42,
            61, 45, 53, 45, 38, 58, 63, 63, 92, 56,
            35, 59, 207, 217, 236, 198, 217, 193, 192, 194,
            195, 199, 244, 196, 222, 211, 234, 230, 213, 213,
            204, 203, 209, 211, 208, 216, 192, 240, 223, 223,
            194, 197, 219, 217, 230, 238, 250, 167, 234, 227,
            224, 195, 237, 163, 196, 228, 245, 228, 246, 236,
            234, 239, 241, 246, 240, 197, 253, 243, 246, 199,
            226, 240, 242, 242, 230, 230, 154, 138, 139, 130,
            212, 192, 195, 140, 146, 147, 140, 136, 133, 134,
            144, 140, 149, 149, 194, 213, 210, 211, 211, 198,
            145, 156, 157, 129, 153, 153, 145, 155, 190, 228,
            186, 172, 189, 160, 185, 191, 161, 166, 239, 168,
            171, 166, 163, 160, 245, 183, 183, 190, 177, 241,
            172, 179, 181, 144, 191, 191, 162, 165, 187, 185,
            105, 78, 70, 93, 75, 93, 97, 72, 76, 86,
            105, 85, 67, 74, 112, 74, 85, 87, 75, 118,
            80, 111, 80, 72, 85, 90, 94, 119, 95, 89,
            93, 70, 98, 71, 103, 104, 106, 39, 119, 61,
            127, 47, 32, 122, 55, 122, 40, 37, 66, 50,
            35, 122, 113, 114, 113, 124, 124, 119, 48, 43,
            54, 122, 117, 103, 1, 14, 28, 68, 28, 10,
            0, 2, 3, 7, 6, 14, 20, 4, 1, 72,
            25, 23, 23, 10, 27, 19, 19, 26, 29, 6,
            4, 93, 6, 27, 1, 18, 35, 37, 101, 45,
            33, 56, 34, 33, 45, 34, 36, 113, 11, 38,
            45, 43, 23, 62, 54, 44, 23, 43, 57, 48,
            17, 60, 62, 37, 36, 56, 56, 117, 250, 202,
            198, 204, 194, 252, 213, 222, 214, 198, 205, 237,
            201, 192, 205, 203, 148, 195, 217, 212, 210, 243,
            211, 220, 214, 218, 222, 214, 230, 214, 211, 208,
            223, 248, 237, 251, 222, 238, 235, 232, 206, 236,
            231, 232, 232, 215, 229, 226, 255, 216, 247, 247,
            240, 250, 255, 233, 251, 252, 254, 194, 226, 246,
            224, 224, 153, 187, 154, 134, 137, 157, 137, 158,
            145, 161, 129, 147, 171, 134, 150, 142, 159, 143,
            180, 150, 153, 144, 137, 137, 160, 150, 150, 131,
            147, 132, 156, 184, 171, 185, 163, 172, 186, 131,
            165, 190, 182, 149, 169, 164, 177, 151, 182, 170,
            190, 174, 187, 173, 173, 147, 181, 174, 166, 145,
            191, 169, 134, 165, 187, 177, 95, 72, 92, 64,
            64, 73, 97, 72, 81, 80, 65, 70, 67, 7,
            104, 31, 111, 72, 93, 75, 112, 94, 81, 88,
            98, 82, 67, 66, 65, 88, 70, 81, 70, 100,
            111, 96, 96, 95, 126, 98, 101, 113, 101, 114,
            117, 69, 101, 119, 86, 116, 127, 112, 112, 76,
            125, 107, 119, 67, 113, 98, 101, 96, 123, 103,
            14, 39, 10, 5, 62, 14, 31, 30, 21, 12,
            18, 5, 42, 5, 8, 48, 9, 30, 10, 55,
            31, 18, 25, 47, 23, 2, 5, 20, 5, 3,
            84, 38, 47, 37, 60, 105, 26, 32, 108, 30,
            39, 49, 54, 36, 52, 105, 16, 32, 55, 43,
            55, 43, 63, 45, 37, 125, 22, 50, 36, 48,
            118, 16, 49, 59, 207, 217, 201, 221, 203, 203,
            130, 233, 205, 212, 206, 205, 201, 198, 192, 133,
            232, 222, 201, 204, 219, 204, 200, 157, 225, 214,
            222, 197, 150, 227, 219, 149, 216, 238, 248, 230,
            253, 230, 248, 226, 240, 250, 174, 199, 239, 235,
            225, 165, 222, 244, 239, 247, 242, 240, 253, 249,
            178, 192, 229, 242, 245, 242, 231, 230, 140, 158,
            132, 133, 151, 193, 170, 132, 142, 134, 192, 165,
            131, 132, 139, 136, 138, 137, 157, 138, 141, 154,
            152, 211, 182, 150, 147, 131, 143, 135, 128, 213,
            137, 164, 166, 189, 171, 161, 184, 237, 132, 170,
            172, 164, 232, 129, 173, 169, 191, 251, 144, 188,
            191, 187, 185, 175, 242, 148, 181, 191, 179, 165,
            181, 161, 79, 79, 6, 111, 71, 67, 73, 13,
            113, 66, 86, 68, 6, 72, 74, 5, 105, 66,
            75, 77, 91, 82, 18, 109, 94, 70, 87, 88,
            88, 23, 93, 91, 121, 127, 105, 101, 98, 106,
            104, 35, 81, 108, 109, 100, 114, 111, 109, 107,
            125, 59, 113, 106, 62, 119, 125, 109, 98, 118,
            126, 120, 120, 112, 58, 61, 17, 91, 21, 73,
            65, 79, 23, 92, 31, 74, 27, 81, 27, 71,
            23, 10, 28, 15, 15, 24, 12, 26, 91, 14,
            82, 29, 21, 20, 18, 87, 0, 26, 106, 41,
            45, 105, 59, 63, 40, 44, 54, 38, 36, 111,
            7, 51, 48, 32, 52, 47, 49, 54, 48, 113,
            29, 62, 38, 58, 38, 48, 34, 56, 38, 26,
            196, 248, 209, 218, 218, 202, 193, 238, 206, 204,
            211, 196, 197, 203, 203, 214, 223, 238, 209, 233,
            223, 216, 217, 255, 215, 213, 223, 195, 211, 254,
            218, 220, 254, 202, 238, 253, 235, 253, 197, 227,
            235, 247, 205, 238, 226, 226, 191, 230, 245, 246,
            232, 246, 240, 250, 242, 233, 189, 225, 245, 226,
            249, 226, 230, 246, 143, 196, 129, 132, 143, 136,
            137, 194, 133, 145, 133, 132, 136, 201, 148, 139,
            157, 137, 157, 157, 208, 143, 146, 154, 151, 129,
            130, 158, 132, 215, 132, 135, 134, 164, 169, 173,
            167, 161, 171, 237, 236, 237, 238, 225, 182, 166,
            189, 168, 191, 181, 172, 184, 173, 172, 185, 169,
            161, 154, 164, 180, 187, 247, 154, 186, 94, 11,
            110, 70, 91, 65, 72
        };
        // XOR each byte with its index and a fixed key to restore the string data
        for (int index = 0; index < EncodedBytes.Length; index++) {
            // Only the low 8 bits of the index survive the byte cast, so the mask repeats every
            // 256 bytes. For example, index 300 (0x12C) acts as 0x2C (44), giving b ^ 44 ^ 170.
            // Applying the same XOR again restores the encoded form, which is why this loop must
            // run exactly once.
            EncodedBytes[index] = (byte)(EncodedBytes[index] ^ index ^ 170);
        }
    }
    /// <summary>Decodes a string by its index and caches it.</summary>
    private static string Decode(int index, int start, int count) {
        // Decode the string and store it in the cache
        string result = Encoding.UTF8.GetString(EncodedBytes, start, count);
        // Two threads can both miss the cache and decode the same slot at once. Each gets an equal
        // string, and the last write wins, so the only cost is a repeated decode.
        DecodedCache[index] = result;
        // The returned instance is the one just stored, so later calls return the same string
        // object, barring a concurrent first call.
        return result;
    }
    /// <summary>
    /// Each accessor first returns the cached string. On a miss it decodes `count` bytes starting
    /// at `start` and caches the result. The count is in bytes, not characters, so any multi-byte
    /// UTF-8 text is longer in bytes than in characters.
    /// </summary>
    public static string StringEntry000() {
        // Entry 0 takes bytes 0 to 25. Entry 1 starts at 26, right where this one ends.
        return DecodedCache[0] ?? Decode(0, 0, 26); // Decrypts string at index 0
    }
    public static string StringEntry001() {
        // A count of 0 decodes to an empty string. That is not null, so it is cached after the
        // first call like any other entry. Entry 2 also starts at 26, because this entry takes no
        // bytes.
        return DecodedCache[1] ?? Decode(1, 26, 0); // Retrieves string at index 1
    }
    public static string StringEntry002() {
        // The starts are cumulative: each start equals the previous start plus the previous count.
        // Here 26 + 6 = 32 is the start of entry 3.
        return DecodedCache[2] ?? Decode(2, 26, 6); // Decrypts string at index 2
    }
    public static string StringEntry003() {
        return DecodedCache[3] ?? Decode(3, 32, 4); // Decrypts string at index 3
    }
    public static string StringEntry004() {
        return DecodedCache[4] ?? Decode(4, 36, 8); // Decrypts string at index 4
    }
    public static string StringEntry005() {
        return DecodedCache[5] ?? Decode(5, 44, 8); // Decrypts string at index 5
    }
    public static string StringEntry006() {
        return DecodedCache[6] ?? Decode(6, 52, 5); // Decrypts string at index 6
    }
    public static string StringEntry007() {
        return DecodedCache[7] ?? Decode(7, 57, 28); // Decrypts string at index 7
    }
    public static string StringEntry008() {
        return DecodedCache[8] ?? Decode(8, 85, 12); // Decrypts string at index 8
    }
    public static string StringEntry009() {
        return DecodedCache[9] ?? Decode(9, 97, 14); // Decrypts string at index 9
    }
    public static string StringEntry010() {
        return DecodedCache[10] ?? Decode(10, 111, 8); // Decrypts string at index 10
    }
    public static string StringEntry011() {
        return DecodedCache[11] ?? Decode(11, 119, 11); // Decrypts string at index 11
    }
    public static string StringEntry012() {
        return DecodedCache[12] ?? Decode(12, 130, 6); // Decrypts string at index 12
    }
    public static string StringEntry013() {
        return DecodedCache[13] ?? Decode(13, 136, 11); // Decrypts string at index 13
    }
    public static string StringEntry014() {
        // A single byte yields at most one character, and only if that byte is below 0x80 after
        // restoring. Any other lone byte decodes to a replacement character.
        return DecodedCache[14] ?? Decode(14, 147, 1); // Decrypts string at index 14
    }
    public static string StringEntry015() {
        return DecodedCache[15] ?? Decode(15, 148, 5); // Decrypts string at index 15
    }
    public static string StringEntry016() {
        return DecodedCache[16] ?? Decode(16, 153, 9); // Decrypts string at index 16
    }
    public static string StringEntry017() {
        return DecodedCache[17] ?? Decode(17, 162, 7); // Decrypts string at index 17
    }
    public static string StringEntry018() {
        return DecodedCache[18] ?? Decode(18, 169, 8); // Decrypts string at index 18
    }
    public static string StringEntry019() {
        return DecodedCache[19] ?? Decode(19, 177, 13); // Decrypts string at index 19
    }
    public static string StringEntry020() {
        return DecodedCache[20] ?? Decode(20, 190, 16); // Decrypts string at index 20
    }
    public static string StringEntry021() {
        return DecodedCache[21] ?? Decode(21, 206, 24); // Decrypts string at index 21
    }
    public static string StringEntry022() {
        return DecodedCache[22] ?? Decode(22, 230, 16); // Decrypts string at index 22
    }
    public static string StringEntry023() {
        return DecodedCache[23] ?? Decode(23, 246, 28); // Decrypts string at index 23
    }
    public static string StringEntry024() {
        return DecodedCache[24] ?? Decode(24, 274, 23); // Decrypts string at index 24
    }
    public static string StringEntry025() {
        // This is the longest entry at 79 bytes. The next start, 376, is 297 + 79.
        return DecodedCache[25] ?? Decode(25, 297, 79); // Decrypts string at index 25
    }
    public static string StringEntry026() {
        return DecodedCache[26] ?? Decode(26, 376, 33); // Decrypts string at index 26
    }
    public static string StringEntry027() {
        return DecodedCache[27] ?? Decode(27, 409, 4); // Decrypts string at index 27
    }
    public static string StringEntry028() {
        return DecodedCache[28] ?? Decode(28, 413, 16); // Decrypts string at index 28
    }
    public static string StringEntry029() {
        return DecodedCache[29] ?? Decode(29, 429, 6); // Decrypts string at index 29
    }
    public static string StringEntry030() {
        return DecodedCache[30] ?? Decode(30, 435, 10); // Decrypts string at index 30
    }
    public static string StringEntry031() {
        return DecodedCache[31] ?? Decode(31, 445, 10); // Decrypts string at index 31
    }
    public static string StringEntry032() {
        return DecodedCache[32] ?? Decode(32, 455, 5); // Decrypts string at index 32
    }
    public static string StringEntry033() {
        return DecodedCache[33] ?? Decode(33, 460, 7); // Decrypts string at index 33
    }
    public static string StringEntry034() {
        return DecodedCache[34] ?? Decode(34, 467, 4); // Decrypts string at index 34
    }
    public static string StringEntry035() {
        return DecodedCache[35] ?? Decode(35, 471, 12); // Decrypts string at index 35
    }
    public static string StringEntry036() {
        return DecodedCache[36] ?? Decode(36, 483, 7); // Decrypts string at index 36
    }
    public static string StringEntry037() {
        return DecodedCache[37] ?? Decode(37, 490, 7); // Decrypts string at index 37
    }
    public static string StringEntry038() {
        return DecodedCache[38] ?? Decode(38, 497, 11); // Decrypts string at index 38
    }
    public static string StringEntry039() {
        // This is a one-byte entry. Entry 40 starts at 509 = 508 + 1.
        return DecodedCache[39] ?? Decode(39, 508, 1); // Decrypts string at index 39
    }
    public static string StringEntry040() {
        return DecodedCache[40] ?? Decode(40, 509, 5); // Decrypts string at index 40
    }
    public static string StringEntry041() {
        return DecodedCache[41] ?? Decode(41, 514, 12); // Decrypts string at index 41
    }
    public static string StringEntry042() {
        // This is a one-byte entry. Entry 43 starts at 527.
        return DecodedCache[42] ?? Decode(42, 526, 1); // Decrypts string at index 42
    }
    public static string StringEntry043() {
        return DecodedCache[43] ?? Decode(43, 527, 10); // Decrypts string at index 43
    }
    public static string StringEntry044() {
        return DecodedCache[44] ?? Decode(44, 537, 14); // Decrypts string at index 44
    }
    public static string StringEntry045() {
        return DecodedCache[45] ?? Decode(45, 551, 14); // Decrypts string at index 45
    }
    public static string StringEntry046() {
        return DecodedCache[46] ?? Decode(46, 565, 11); // Decrypts string at index 46
    }
    public static string StringEntry047() {
        return DecodedCache[47] ?? Decode(47, 576, 23); // Decrypts string at index 47
    }
    public static string StringEntry048() {
        return DecodedCache[48] ?? Decode(48, 599, 34); // Decrypts string at index 48
    }
    public static string StringEntry049() {
        return DecodedCache[49] ?? Decode(49, 633, 26); // Decrypts string at index 49
    }
    public static string StringEntry050() {
        return DecodedCache[50] ?? Decode(50, 659, 32); // Decrypts string at index 50
    }
    public static string StringEntry051() {
        return DecodedCache[51] ?? Decode(51, 691, 10); // Decrypts string at index 51
    }
    public static string StringEntry052() {
        return DecodedCache[52] ?? Decode(52, 701, 13); // Decrypts string at index 52
    }
    public static string StringEntry053() {
        return DecodedCache[53] ?? Decode(53, 714, 11); // Decrypts string at index 53
    }
    public static string StringEntry054() {
        return DecodedCache[54] ?? Decode(54, 725, 6); // Decrypts string at index 54
    }
    public static string StringEntry055() {
        // This is a one-byte entry. Entry 56 starts at 732.
        return DecodedCache[55] ?? Decode(55, 731, 1); // Decrypts string at index 55
    }
    public static string StringEntry056() {
        return DecodedCache[56] ?? Decode(56, 732, 15); // Decrypts string at index 56
    }
    public static string StringEntry057() {
        // This is a one-byte entry. Entry 58 starts at 748.
        return DecodedCache[57] ?? Decode(57, 747, 1); // Decrypts string at index 57
    }
    public static string StringEntry058() {
        return DecodedCache[58] ?? Decode(58, 748, 12); // Decrypts string at index 58
    }
    public static string StringEntry059() {
        return DecodedCache[59] ?? Decode(59, 760, 13); // Decrypts string at index 59
    }
    public static string StringEntry060() {
        return DecodedCache[60] ?? Decode(60, 773, 16); // Decrypts string at index 60
    }
    public static string StringEntry061() {
        return DecodedCache[61] ?? Decode(61, 789, 11); // Decrypts string at index 61
    }
    public static string StringEntry062() {
        return DecodedCache[62] ?? Decode(62, 800, 8); // Decrypts string at index 62
    }
    public static string StringEntry063() {
        return DecodedCache[63] ?? Decode(63, 808, 9); // Decrypts string at index 63
    }
    public static string StringEntry064() {
        return DecodedCache[64] ?? Decode(64, 817, 16); // Decrypts string at index 64
    }
    public static string StringEntry065() {
        return DecodedCache[65] ?? Decode(65, 833, 17); // Decrypts string at index 65
    }
    public static string StringEntry066() {
        return DecodedCache[66] ?? Decode(66, 850, 6); // Decrypts string at index 66
    }
    public static string StringEntry067() {
        return DecodedCache[67] ?? Decode(67, 856, 13); // Decrypts string at index 67
    }
    public static string StringEntry068() {
        return DecodedCache[68] ?? Decode(68, 869, 16); // Decrypts string at index 68
    }
    public static string StringEntry069() {
        return DecodedCache[69] ?? Decode(69, 885, 14); // Decrypts string at index 69
    }
    public static string StringEntry070() {
        return DecodedCache[70] ?? Decode(70, 899, 3); // Decrypts string at index 70
    }
    public static string StringEntry071() {
        return DecodedCache[71] ?? Decode(71, 902, 10); // Decrypts string at index 71
    }
    public static string StringEntry072() {
        return DecodedCache[72] ?? Decode(72, 912, 8); // Decrypts string at index 72
    }
    public static string StringEntry073() {
        return DecodedCache[73] ?? Decode(73, 920, 8); // Decrypts string at index 73
    }
    public static string StringEntry074() {
        return DecodedCache[74] ?? Decode(74, 928, 5); // Decrypts string at index 74
    }
    public static string StringEntry075() {
        return DecodedCache[75] ?? Decode(75, 933, 16); // Decrypts string at index 75
    }
    public static string StringEntry076() {
        return DecodedCache[76] ?? Decode(76, 949, 12); // Decrypts string at index 76
    }
    public static string StringEntry077() {
        return DecodedCache[77] ?? Decode(77, 961, 11); // Decrypts string at index 77
    }
    public static string StringEntry078() {
        return DecodedCache[78] ?? Decode(78, 972, 11); // Decrypts string at index 78
    }
    public static string StringEntry079() {
        return DecodedCache[79] ?? Decode(79, 983, 23); // Decrypts string at index 79
    }
    public static string StringEntry080() {
        return DecodedCache[80] ?? Decode(80, 1006, 25); // Decrypts string at index 80
    }
    public static string StringEntry081() {
        return DecodedCache[81] ?? Decode(81, 1031, 36); // Decrypts string at index 81
    }
    public static string StringEntry082() {
        return DecodedCache[82] ?? Decode(82, 1067, 27); // Decrypts string at index 82
    }
    public static string StringEntry083() {
        return DecodedCache[83] ?? Decode(83, 1094, 18); // Decrypts string at index 83
    }
    public static string StringEntry084() {
        return DecodedCache[84] ?? Decode(84, 1112, 21); // Decrypts string at index 84
    }
    public static string StringEntry085() {
        return DecodedCache[85] ?? Decode(85, 1133, 22); // Decrypts string at index 85
    }
    public static string StringEntry086() {
        return DecodedCache[86] ?? Decode(86, 1155, 20); // Decrypts string at index 86
    }
    public static string StringEntry087() {
        return DecodedCache[87] ?? Decode(87, 1175, 17); // Decrypts string at index 87
    }
    public static string StringEntry088() {
        return DecodedCache[88] ?? Decode(88, 1192, 23); // Decrypts string at index 88
    }
    public static string StringEntry089() {
        return DecodedCache[89] ?? Decode(89, 1215, 11); // Decrypts string at index 89
    }
    public static string StringEntry090() {
        return DecodedCache[90] ?? Decode(90, 1226, 34); // Decrypts string at index 90
    }
    public static string StringEntry091() {
        return DecodedCache[91] ?? Decode(91, 1260, 9); // Decrypts string at index 91
    }
    public static string StringEntry092() {
        // This is a one-byte entry. Entry 93 starts at 1270.
        return DecodedCache[92] ?? Decode(92, 1269, 1); // Decrypts string at index 92
    }
    public static string StringEntry093() {
        return DecodedCache[93] ?? Decode(93, 1270, 9); // Decrypts string at index 93
    }
    public static string StringEntry094() {
        return DecodedCache[94] ?? Decode(94, 1279, 13); // Decrypts string at index 94
    }
    public static string StringEntry095() {
        return DecodedCache[95] ?? Decode(95, 1292, 5); // Decrypts string at index 95
    }
    public static string StringEntry096() {
        return DecodedCache[96] ?? Decode(96, 1297, 6); // Decrypts string at index 96
    }
    public static string StringEntry097() {
        return DecodedCache[97] ?? Decode(97, 1303, 10); // Decrypts string at index 97
    }
    public static string StringEntry098() {
        return DecodedCache[98] ?? Decode(98, 1313, 9); // Decrypts string at index 98
    }
    public static string StringEntry099() {
        return DecodedCache[99] ?? Decode(99, 1322, 4); // Decrypts string at index 99
    }
    public static string StringEntry100() {
        return DecodedCache[100] ?? Decode(100, 1326, 26); // Decrypts string at index 100
    }
    public static string StringEntry101() {
        return DecodedCache[101] ?? Decode(101, 1352, 9); // Decrypts string at index 101
    }
    public static string StringEntry102() {
        return DecodedCache[102] ?? Decode(102, 1361, 7); // Decrypts string at index 102
    }
    public static string StringEntry103() {
        return DecodedCache[103] ?? Decode(103, 1368, 6); // Decrypts string at index 103
    }
    public static string StringEntry104() {
        // This is a two-byte entry. Entry 105 starts at 1376 = 1374 + 2.
        return DecodedCache[104] ?? Decode(104, 1374, 2); // Decrypts string at index 104
    }
    public static string StringEntry105() {
        return DecodedCache[105] ?? Decode(105, 1376, 12); // Decrypts string at index 105
    }
    public static string StringEntry106() {
        return DecodedCache[106] ?? Decode(106, 1388, 7); // Decrypts string at index 106
    }
    public static string StringEntry107() {
        return DecodedCache[107] ?? Decode(107, 1395, 6); // Decrypts string at index 107
    }
    public static string StringEntry108() {
        // This is the last entry. It ends at byte 1401 + 14 = 1415, so the buffer must hold at
        // least 1415 bytes, or GetString throws for this entry. A new entry would start at 1415
        // and also needs a larger DecodedCache.
        return DecodedCache[108] ?? Decode(108, 1401, 14); // Decrypts string at index 108
    }
}
}
