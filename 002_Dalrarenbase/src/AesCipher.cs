/*
 * Implements the AES (Rijndael) block cipher on 16 byte blocks with lookup tables. The constructor
 * computes all tables once per instance. SetKey fits a password into a 32 byte key and stores what
 * makeKey returns, the pair of encryption and decryption round keys, in key. Encrypt and Decrypt
 * run every block through Block with the same round keys and no chaining between blocks. toString
 * and toByte convert between bytes and the hex text the stream classes write.
 */
using java.io;
using java.lang;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    public partial class AesCipher
    {
        /// <summary>
        /// Builds the Rijndael tables from GF(2^8) arithmetic: log and antilog to the generator 3
        /// over the polynomial ROOT, the S-box as inverse plus affine map, and from it the round
        /// tables (EncTable1-4 encrypt, EncTable5-8 decrypt, DecTable1-4 the inverse MixColumns
        /// the decryption key schedule needs).
        /// </summary>
        public AesCipher()
        {
            int i, j, s, x;
            BLOCK_SIZE = 16;
            ROOT = 0x11B;
            alog = new int[256];
            log = new int[256];
            alog[0] = 1;
            for (i = 1; i < 256; i++)
            {
                // This computes alog[i] = 3^i. Multiplying by 3 is (x << 1) ^ x, and a carry into
                // bit 8 is cleared with ROOT. Example: alog[1] = 3, alog[2] = 6 ^ 3 = 5, alog[3] =
                // 10 ^ 5 = 15.
                j = (alog[i - 1] << 1) ^ alog[i - 1];
                if ((j & 0x100) != 0)
                    j ^= ROOT;
                alog[i] = j;
            }
            // Stops at 254 because alog[255] is 1 again. log[1] keeps its default 0, and log[0] is
            // never needed because Multiply checks for zero first.
            for (i = 1; i < 255; i++)
                log[alog[i]] = i;
            SBox = new sbyte[256];
            InverseSBox = new sbyte[256];
            for (i = 0; i < 256; i++)
            {
                // The inverse of i is 3^(255 - log i), since 3^255 = 1. 0 has no inverse and stays
                // 0.
                x = i == 0 ? 0 : alog[255 - log[i]];
                s = x;
                // Affine map: x is XORed with its left rotations by 1 to 4 bits, then with 0x63.
                // Example: i = 0 gives x = 0 and SBox[0] = 0x63.
                for (j = 1; j < 5; j++)
                    s ^= ((x << j) | (x >> (8 - j))) & 0xFF;
                s ^= 0x63;
                SBox[i] = (sbyte)s;
                InverseSBox[s] = (sbyte)i;
            }
            EncTable1 = new int[256]; EncTable2 = new int[256]; EncTable3 = new int[256]; EncTable4 = new int[256];
            EncTable5 = new int[256]; EncTable6 = new int[256]; EncTable7 = new int[256]; EncTable8 = new int[256];
            DecTable1 = new int[256]; DecTable2 = new int[256]; DecTable3 = new int[256]; DecTable4 = new int[256];
            for (i = 0; i < 256; i++)
            {
                s = SBox[i] & 0xFF;
                // Each entry packs the MixColumns column (2s, s, s, 3s) for S-box output s, from
                // the high byte down. One lookup therefore covers SubBytes and MixColumns for a
                // byte.
                EncTable1[i] = (Multiply(s, 2) << 24) | (s << 16) | (s << 8) | Multiply(s, 3);
                s = InverseSBox[i] & 0xFF;
                // The decryption table does the same with the inverse S-box and the multipliers
                // 14, 9, 13 and 11. DecTable1 applies those multipliers to i itself, with no
                // S-box, for the key schedule.
                EncTable5[i] = (Multiply(s, 14) << 24) | (Multiply(s, 9) << 16) | (Multiply(s, 13) << 8) | Multiply(s, 11);
                DecTable1[i] = (Multiply(i, 14) << 24) | (Multiply(i, 9) << 16) | (Multiply(i, 13) << 8) | Multiply(i, 11);
                // Tables 2 to 4 of each set are 8-bit right rotations of the previous table and
                // serve the other byte positions of a column.
                EncTable2[i] = Rotate(EncTable1[i]); EncTable3[i] = Rotate(EncTable2[i]); EncTable4[i] = Rotate(EncTable3[i]);
                EncTable6[i] = Rotate(EncTable5[i]); EncTable7[i] = Rotate(EncTable6[i]); EncTable8[i] = Rotate(EncTable7[i]);
                DecTable2[i] = Rotate(DecTable1[i]); DecTable3[i] = Rotate(DecTable2[i]); DecTable4[i] = Rotate(DecTable3[i]);
            }
            rcon = new sbyte[30];
            rcon[0] = 1;
            // Round constants are successive doublings: 1, 2, 4, ... 0x80, then 0x1B after
            // reduction. They are stored as sbyte, so readers mask them with 0xFF.
            for (i = 1; i < 30; i++)
                rcon[i] = (sbyte)Multiply(2, rcon[i - 1] & 0xFF);
            HEX_DIGITS = "0123456789ABCDEF".ToCharArray();
        }

        private static int Rotate(int w)
        {
            // Rotates right by 8 bits; the unsigned shift keeps the sign bit from spreading.
            // Example: 0x11223344 becomes 0x44112233.
            return (int)((uint)w >> 8) | (w << 24);
        }

        private int SubWord(int w)
        {
            return ((SBox[(w >> 24) & 0xFF] & 0xFF) << 24) | ((SBox[(w >> 16) & 0xFF] & 0xFF) << 16) | ((SBox[(w >> 8) & 0xFF] & 0xFF) << 8) | (SBox[w & 0xFF] & 0xFF);
        }

        /// <summary>
        /// Expands a 16, 24 or 32 byte key into the encryption round keys and the decryption
        /// round keys (reversed, inner rounds through inverse MixColumns). Only 16 byte blocks
        /// are supported. The answer is the pair {encryption keys, decryption keys}.
        /// </summary>
        [JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public virtual object makeKey(sbyte[] k, int blockSize)
        {
            if (k == null || (k.Length != 16 && k.Length != 24 && k.Length != 32))
                throw new java.security.InvalidKeyException("Incorrect key length");
            if (blockSize != BLOCK_SIZE)
                throw new java.security.InvalidKeyException("Incorrect block size");
            // With blockSize 16, keys of 16, 24 and 32 bytes get 10, 12 and 14 rounds, so w holds
            // 44, 52 or 60 words.
            int rounds = getRounds(k.Length, blockSize);
            int nk = k.Length / 4;
            int[] w = new int[4 * (rounds + 1)];
            int i, r, c;
            for (i = 0; i < nk; i++)
                w[i] = ((k[4 * i] & 0xFF) << 24) | ((k[4 * i + 1] & 0xFF) << 16) | ((k[4 * i + 2] & 0xFF) << 8) | (k[4 * i + 3] & 0xFF);
            for (i = nk; i < w.Length; i++)
            {
                int t = w[i - 1];
                // At each multiple of nk, the previous word is rotated left one byte, put through
                // the S-box and XORed with a round constant in its top byte. 32 byte keys (nk = 8)
                // also put the word at i % 8 == 4 through the S-box.
                if (i % nk == 0)
                    t = SubWord((t << 8) | (int)((uint)t >> 24)) ^ ((rcon[i / nk - 1] & 0xFF) << 24);
                else if (nk > 6 && i % nk == 4)
                    t = SubWord(t);
                w[i] = w[i - nk] ^ t;
            }
            int[][] Ke = new int[rounds + 1][];
            int[][] Kd = new int[rounds + 1][];
            for (r = 0; r <= rounds; r++)
            {
                Ke[r] = new int[4];
                // Kd lists the round keys in reverse order. The inner keys pass through inverse
                // MixColumns so decryption can reuse Block's round shape; the first and last keys
                // are used as they are.
                Kd[rounds - r] = new int[4];
                for (c = 0; c < 4; c++)
                {
                    Ke[r][c] = w[4 * r + c];
                    int t = w[4 * r + c];
                    if (r > 0 && r < rounds)
                        t = DecTable1[(t >> 24) & 0xFF] ^ DecTable2[(t >> 16) & 0xFF] ^ DecTable3[(t >> 8) & 0xFF] ^ DecTable4[t & 0xFF];
                    Kd[rounds - r][c] = t;
                }
            }
            return new object[] { Ke, Kd };
        }

        private static int Word(sbyte[] b, int off)
        {
            return ((b[off] & 0xFF) << 24) | ((b[off + 1] & 0xFF) << 16) | ((b[off + 2] & 0xFF) << 8) | (b[off + 3] & 0xFF);
        }

        /// <summary>
        /// One 16 byte block through the rounds; the encryption and decryption tables differ only
        /// in the direction the rows shift (step 1 or 3).
        /// </summary>
        private void Block(sbyte[] input, int off, sbyte[] output, int[][] keys, int[] t1, int[] t2, int[] t3, int[] t4, sbyte[] box, int step)
        {
            int rounds = keys.Length - 1;
            int[] a = new int[4];
            int[] t = new int[4];
            int c, r;
            // input and output may be the same array, as Encrypt passes them, because the input is
            // read fully into a before any output byte is written.
            for (c = 0; c < 4; c++)
                a[c] = Word(input, off + 4 * c) ^ keys[0][c];
            for (r = 1; r < rounds; r++)
            {
                for (c = 0; c < 4; c++)
                    t[c] = t1[(a[c] >> 24) & 0xFF] ^ t2[(a[(c + step) % 4] >> 16) & 0xFF] ^ t3[(a[(c + 2 * step) % 4] >> 8) & 0xFF] ^ t4[a[(c + 3 * step) % 4] & 0xFF] ^ keys[r][c];
                java.lang.System.arraycopy(t, 0, a, 0, 4);
            }
            for (c = 0; c < 4; c++)
            {
                int k = keys[rounds][c];
                // The last round has no MixColumns, only the box lookup and the last round key.
                // The sbyte cast keeps the low 8 bits, so the high bits of the shifted key word do
                // not matter.
                output[off + 4 * c] = (sbyte)(box[(a[c] >> 24) & 0xFF] ^ (k >> 24));
                output[off + 4 * c + 1] = (sbyte)(box[(a[(c + step) % 4] >> 16) & 0xFF] ^ (k >> 16));
                output[off + 4 * c + 2] = (sbyte)(box[(a[(c + 2 * step) % 4] >> 8) & 0xFF] ^ (k >> 8));
                output[off + 4 * c + 3] = (sbyte)(box[a[(c + 3 * step) % 4] & 0xFF] ^ k);
            }
        }

        /// <summary>
        /// Encrypts with the key SetKey made, block by block; the last block is filled up with
        /// zero bytes, which readers drop again after Decrypt.
        /// </summary>
        public virtual sbyte[] Encrypt(sbyte[] input)
        {
            // Rounds the length up to whole blocks. Example: 20 bytes give 32, 32 give 32, and an
            // empty input gives an empty result.
            sbyte[] output = new sbyte[(input.Length + BLOCK_SIZE - 1) / BLOCK_SIZE * BLOCK_SIZE];
            java.lang.System.arraycopy(input, 0, output, 0, input.Length);
            // key must hold what makeKey returned, so SetKey has to run before Encrypt or Decrypt.
            int[][] Ke = (int[][])((object[])key)[0];
            for (int off = 0; off < output.Length; off += BLOCK_SIZE)
                Block(output, off, output, Ke, EncTable1, EncTable2, EncTable3, EncTable4, SBox, 1);
            return output;
        }

        /// <summary>
        /// Decrypts whole blocks; bytes past the last whole block are dropped.
        /// </summary>
        public virtual sbyte[] Decrypt(sbyte[] input)
        {
            sbyte[] output = new sbyte[input.Length / BLOCK_SIZE * BLOCK_SIZE];
            int[][] Kd = (int[][])((object[])key)[1];
            for (int off = 0; off < output.Length; off += BLOCK_SIZE)
                Block(input, off, output, Kd, EncTable5, EncTable6, EncTable7, EncTable8, InverseSBox, 3);
            return output;
        }

        /// <summary>
        /// Two hex digits per byte, so the text holds none of the '$' and '%' marks the streams
        /// use.
        /// </summary>
        public virtual string toString(sbyte[] ba)
        {
            char[] buf = new char[ba.Length * 2];
            for (int i = 0; i < ba.Length; i++)
            {
                // The & 0x0F after the shift keeps negative bytes in range. Example: -1 (0xFF)
                // gives "FF".
                buf[2 * i] = HEX_DIGITS[(ba[i] >> 4) & 0x0F];
                buf[2 * i + 1] = HEX_DIGITS[ba[i] & 0x0F];
            }
            return new string(buf);
        }

        /// <summary>
        /// Reads back what toString wrote; a character that is no hex digit counts as 0.
        /// </summary>
        public virtual sbyte[] toByte(string hex)
        {
            // With an odd length the last character is never read. Lowercase digits are accepted
            // through ToUpperInvariant.
            sbyte[] ba = new sbyte[hex.Length / 2];
            for (int i = 0; i < ba.Length; i++)
            {
                int hi = System.Array.IndexOf(HEX_DIGITS, char.ToUpperInvariant(hex[2 * i]));
                int lo = System.Array.IndexOf(HEX_DIGITS, char.ToUpperInvariant(hex[2 * i + 1]));
                ba[i] = (sbyte)((System.Math.Max(hi, 0) << 4) | System.Math.Max(lo, 0));
            }
            return ba;
        }

        [JavaFlags(16)]
        public int Multiply(int a, int b)
        {
            int result;
            // Multiplies in GF(2^8) by adding logarithms mod 255. Example: Multiply(3, 3) = alog[1
            // + 1] = 5.
            result = a == 0 || b == 0 ? 0 : alog[(log[a & 255] + log[b & 255]) % 255];
            return result;
        }

        [JavaFlags(0)]
        public long time;
        [JavaFlags(0)]
        public int CurrentIndex;
        [JavaFlags(0)]
        public int NextIndex;
        [JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public virtual object makeKey(sbyte[] k)
        {
            object result;
            result = makeKey(k, 16);
            return result;
        }

        public virtual int blockSize()
        {
            int result;
            result = 16;
            return result;
        }

        [JavaThrownExceptions("1;java/security/InvalidKeyException;")]
        public virtual void SetKey(sbyte[] in_key)
        {
            int i;
            sbyte[] buffer;
            int len;
            buffer = new sbyte[32];
            // Passwords shorter than 32 bytes are completed with the byte values of the remaining
            // positions, and longer ones are cut to 32. The key therefore always has 32 bytes and
            // 14 rounds. Example: a 3 byte password is followed by the bytes 3, 4, ... 31.
            for (i = 0; i < 32; i++)
                buffer[i] = (sbyte)i;
            len = in_key.Length;
            if (len > 32)
                len = 32;
            for (i = 0; i < len; i++)
                buffer[i] = in_key[i];
            key = makeKey(buffer);
        }

        [JavaFlags(0)]
        public sbyte[][] GaloisMatrix;
        [JavaFlags(0)]
        public int ROOT;
        [JavaFlags(0)]
        public sbyte[][] MatrixA;
        [JavaFlags(0)]
        public sbyte[] ColumnB;
        [JavaFlags(0)]
        public sbyte[][] box;
        [JavaFlags(0)]
        public int TempIndex;
        [JavaFlags(0)]
        public sbyte[][] CoxMatrix;
        [JavaFlags(0)]
        public sbyte[][] AffineMatrix;
        [JavaFlags(0)]
        public sbyte pivot;
        [JavaFlags(0)]
        public sbyte tmp;
        [JavaFlags(0)]
        public sbyte[][] InverseGaloisMatrix;
        [JavaFlags(0)]
        public int ShiftAmount;
        [JavaFlags(0)]
        public int RoundIndex;
        [JavaFlags(16)]
        public readonly int BLOCK_SIZE;
        [JavaFlags(16)]
        public readonly int[] alog;
        [JavaFlags(16)]
        public readonly int[] log;
        [JavaFlags(16)]
        public readonly sbyte[] SBox;
        [JavaFlags(16)]
        public readonly sbyte[] InverseSBox;
        [JavaFlags(16)]
        public readonly int[] EncTable1;
        [JavaFlags(16)]
        public readonly int[] EncTable2;
        [JavaFlags(16)]
        public readonly int[] EncTable3;
        [JavaFlags(16)]
        public readonly int[] EncTable4;
        [JavaFlags(16)]
        public readonly int[] EncTable5;
        [JavaFlags(16)]
        public readonly int[] EncTable6;
        [JavaFlags(16)]
        public readonly int[] EncTable7;
        [JavaFlags(16)]
        public readonly int[] EncTable8;
        [JavaFlags(16)]
        public readonly int[] DecTable1;
        [JavaFlags(16)]
        public readonly int[] DecTable2;
        [JavaFlags(16)]
        public readonly int[] DecTable3;
        [JavaFlags(16)]
        public readonly int[] DecTable4;
        [JavaFlags(16)]
        public readonly sbyte[] rcon;
        [JavaFlags(16)]
        public readonly int[][][] shifts;
        private readonly char[] HEX_DIGITS;
        /// <summary>
        /// Holds the object[] { Ke, Kd } from makeKey. It stays null until SetKey or another caller
        /// assigns it.
        /// </summary>
        [JavaFlags(0)]
        public object key;
        public virtual int getRounds(int keySize, int blockSize)
        {
            int result;
            int size = keySize;
            if (size == 16)
                result = blockSize == 16 ? 10 : (blockSize == 24 ? 12 : 14);
            else if (size == 24)
                result = blockSize == 32 ? 14 : 12;
            else
                result = 14;
            return result;
        }

        public virtual sbyte fromBase64Char(int in_c)
        {
            sbyte result;
            sbyte b;
            b = 0;
            // Digits map to 0-9, 'A'-'Z' to 10-35, 'a'-'z' to 36-61, '+' to 62 and '*' to 63. Any
            // other character gives 0.
            if (in_c >= (int)('0') && in_c <= (int)('9'))
                b = (sbyte)(in_c - (int)('0'));
            else if (in_c >= (int)('A') && in_c <= (int)('Z'))
                b = (sbyte)(in_c - (int)('A') + 10);
            else if (in_c >= (int)('a') && in_c <= (int)('z'))
                b = (sbyte)(in_c - (int)('a') + 36);
            else if (in_c == (int)('+'))
                b = 62;
            else if (in_c == (int)('*'))
                b = 63;
            result = b;
            return result;
        }

        public virtual char toBase64Char(int in_b)
        {
            char result;
            char c;
            c = '\0';
            // Reverses fromBase64Char for 0 to 63, and a value above 63 gives '\0'. Example: 37
            // gives 'b'.
            if (in_b < 10)
                c = (char)((int)('0') + in_b);
            else if (in_b < 36)
                c = (char)((int)('A') + in_b - 10);
            else if (in_b < 62)
                c = (char)((int)('a') + in_b - 36);
            else if (in_b == 62)
                c = '+';
            else if (in_b == 63)
                c = '*';
            result = c;
            return result;
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            object result;
            result = base.MemberwiseClone();
            return result;
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            string result;
            result = com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            return result;
        }
    }
}
