using java.io;
using java.lang;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    public partial class AesCipher
    {
        [JavaFlags(16)]
        public int Multiply(int a, int b)
        {
            int result;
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
