using System;
using System.Text;

namespace Camera_Control
{
    /// <summary>
    /// The .NET 5/6 calls that net48 lacks, as C# 14 extension members, so the callers keep
    /// writing Convert.FromHexString, Convert.ToHexString and rnd.NextInt64().
    /// </summary>
    public static class Net48Shim
    {
        extension(Convert)
        {
            /// <summary>
            /// Two hex digits per byte. An odd length throws with .NET's own text, which
            /// StartPowerOn_Click turns into "No Cam found".
            /// </summary>
            public static byte[] FromHexString(string s)
            {
                if (s.Length % 2 != 0)
                    throw new FormatException("The input is not a valid hex string as its length is not a multiple of 2.");
                byte[] result = new byte[s.Length / 2];
                for (int i = 0; i < result.Length; i++)
                    result[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
                return result;
            }

            /// <summary>
            /// Upper-case hex, two digits per byte.
            /// </summary>
            public static string ToHexString(byte[] bytes)
            {
                StringBuilder sb = new StringBuilder(bytes.Length * 2);
                foreach (byte b in bytes)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        extension(Random rnd)
        {
            /// <summary>
            /// A non-negative 64-bit number, built from two 32-bit draws.
            /// </summary>
            public long NextInt64()
            {
                return ((long)rnd.Next() << 32) | (uint)rnd.Next();
            }
        }
    }
}
