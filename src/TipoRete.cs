/*
 * Network kinds; MMs formulas treat every non-Aperta kind as closed.
 */
namespace AutoLab
{
    public enum TipoRete
    {
        Generica,
        Aperta,
        Chiusa
    }
}
