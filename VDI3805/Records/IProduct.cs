/*
 * Contract for a product record: it reports a Blatt number, a product name and four
 * Produktvariante values, A to D.
 */
using VDI3805.Blatt01;

namespace VDI3805.Records
{
    public interface IProduct
    {
        int GetBlattNummer();

        string ProduktName { get; }

        Produktvariante ProduktVarianteA { get; }

        Produktvariante ProduktVarianteB { get; }

        Produktvariante ProduktVarianteC { get; }

        Produktvariante ProduktVarianteD { get; }
    }
}
