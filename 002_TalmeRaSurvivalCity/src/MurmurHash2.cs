/*
 * Computes a 32-bit hash of a string or a byte array, using either a fixed default seed or a given
 * one. Strings are first encoded as UTF-8. The bytes are mixed into the running hash in 4-byte
 * blocks, then the one to three leftover bytes are added, and the result gets a final round of
 * shifts and multiplies.
 */
using System.Text;

public class MurmurHash2
{
    const uint m = 0x5bd1e995;
    const int r = 24;

    public static uint Hash(string data)
    {
        return Hash(Encoding.UTF8.GetBytes(data));
    }

    public static uint Hash(byte[] data)
    {
        return Hash(data, 0xc58f1a7a);
    }
    
    public static uint Hash(byte[] data, uint seed)
    {
        int length = data.Length;
        // Empty input returns 0 for every seed, before the seed is ever used.
        if (length == 0)
        {
            return 0;
        }
        
        uint h = seed ^ (uint)length;
        int currentIndex = 0;

        while (length >= 4)
        {
            
            // C# evaluates the operands left to right, so the first byte of each block lands in
            // the low 8 bits. Example: 5 bytes give one block here and one leftover byte for case
            // 1.
            uint k = (uint) (data[currentIndex++] | data[currentIndex++] << 8 | data[currentIndex++] << 16 | data[currentIndex++] << 24);;

            
            k *= m;
            k ^= k >> r;
            k *= m;

            
            h *= m;
            h ^= k;
            length -= 4;
        }
        
        switch (length)
        {
            case 3:
                h ^= (ushort) ((data[currentIndex++] | data[currentIndex++] << 8));
                h ^= (uint) data[currentIndex] << 16;
                h *= m;
                break;
            case 2:
                h ^= (ushort) ((data[currentIndex++] | data[currentIndex] << 8));
                h *= m;
                break;
            case 1:
                h ^= data[currentIndex];
                h *= m;
                break;
            default:
                break;
        };

        h ^= h >> 13;
        h *= m;
        h ^= h >> 15;

        return h;
    }

}
