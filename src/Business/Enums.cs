/*
 * Declares the enumerations the business objects use; most give their members explicit values
 * starting at 1, while FormaPlatnosci takes default values 0 to 3.
 */
namespace DRANEREL.Business
{
    public enum PlatnikTyp
    {
        Rodzic = 1,
        Firma = 2,
        Inny = 3,
        Uczestnik = 4
    }

    public enum FormaPlatnosci
    {
        odroczona,
        gotówka,
        przelew,
        Puste
    }

    public enum UczestnikStanOplat
    {
        Nieoplacony = 1,
        Wtrakcie = 2,
        Oplacony = 3,
        Nadplacony = 4
    }

    public enum InstruktorStanOplat
    {
        Nieoplacony = 1,
        Oplacony = 2
    }
}
