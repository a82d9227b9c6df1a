/// <summary>
/// A seedable linear congruential generator: each rand() call updates _Seed to _Seed*214013+2531011
/// and returns bits 16 to 30, a value in 0..32767. The integer helpers scale that by range size
/// over 32768, so rand(9) maps 32767 to 9; the float helpers divide by 32767, so frand can reach
/// mod exactly. srand restarts the sequence, and the default seed is 1.
/// </summary>
public class CRandom
{
    private enum RAN
    {
        RandMax = 0x7fff
    };
    private int _Seed;

    public CRandom()
    {
        _Seed = 1;
    }

    public int rand()
    {
        return ((_Seed = _Seed * 214013 + 2531011) >> 16) & (int)RAN.RandMax;
    }

    /// <summary>
    /// [0,mod]
    /// </summary>
    public int rand(ushort mod)
    {
        int fz = mod;
        return rand() * (fz + 1) / (1 + (int)RAN.RandMax);
    }

    /// <summary>
    /// [-mod,mod]
    /// </summary>
    public int randPlusMinus(ushort mod)
    {
        int fz = mod;
        return fz - (rand() * (2 * fz + 1) / (1 + (int)RAN.RandMax));
    }

    /// <summary>
    /// [0,mod]
    /// </summary>
    public float frand(double mod)
    {
        double a = (double)rand();
        a /= (double)((int)RAN.RandMax);
        return (float)(a * mod);
    }

    /// <summary>
    /// [-mod,mod]
    /// </summary>
    public float frandPlusMinus(double mod)
    {
        return frand(2 * mod) - (float)mod;
    }

    public void srand(int seed)
    {
        _Seed = seed;
    }
}
