/*
 * Station kinds; MMs assigns MM1 when s is 1, otherwise MMs.
 */
namespace AutoLab
{
    public enum TipoMacchina
    {
        MMs, MM1, MM1k
    }
}
