/*
 * SAT catalog keys for CFDI 3.3, written as enums so that a code from the catalog maps to a
 * member. Keys that are letters are the member names themselves. Keys that are digits become an
 * Item-prefixed member, and its value is the code read as an integer, so the enum accepts either
 * the name or the number. c_Pais is the only long list, and it follows the catalog's own order
 * rather than alphabetical order.
 */
namespace FacturacionElectronica_33.Catalogos
{
    // Catálogos del SAT (CFDI 3.3): sólo las claves que nombran las clases de este folder.
    // Donde la clave es numérica (Enum.TryParse sobre el código) el valor es el código mismo.
    public enum c_Moneda { AED }

    public enum c_CodigoPostal { Item00000 = 0 }

    public enum c_ClaveUnidad { C81 }

    /// <summary>
    /// Leading zeros are lost in the value, so the code 01010101 matches the number 1010101, while
    /// the member name keeps all eight digits.
    /// </summary>
    public enum c_ClaveProdServ { Item01010101 = 1010101 }

    public enum c_MetodoPago { PUE, PIP, PPD }

    /// <summary>
    /// With Enum.TryParse, the text "002" is read as the number 2 and maps to Item002, just as the
    /// name "Item002" does.
    /// </summary>
    public enum c_Impuesto { Item001 = 1, Item002 = 2, Item003 = 3 }

    public enum c_TipoRelacion { Item01 = 1, Item02 = 2, Item03 = 3, Item04 = 4, Item05 = 5, Item06 = 6 }

    public enum c_TipoDeComprobante { I, E, T, N, P }

    public enum c_UsoCFDI { G01 }

    public enum c_RegimenFiscal { Item601 = 601 }

    public enum c_FormaPago { Item01 = 1 }

    /// <summary>
    /// Members have no explicit values, so each value is its position in the list: AFG is 0 and ALA
    /// is 1. Inserting or reordering members shifts every later value.
    /// </summary>
    public enum c_Pais
    {
        AFG, ALA, ALB, DEU, AND, AGO, AIA, ATA, ATG, SAU, DZA, ARG, ARM, ABW, AUS, AUT, AZE, BHS, BGD, BRB,
        BHR, BEL, BLZ, BEN, BMU, BLR, MMR, BOL, BIH, BWA, BRA, BRN, BGR, BFA, BDI, BTN, CPV, KHM, CMR, CAN,
        QAT, BES, TCD, CHL, CHN, CYP, COL, COM, PRK, KOR, CIV, CRI, HRV, CUB, CUW, DNK, DMA, ECU, EGY, SLV,
        ARE, ERI, SVK, SVN, ESP, USA, EST, ETH, PHL, FIN, FJI, FRA, GAB, GMB, GEO, GHA, GIB, GRD, GRC, GRL,
        GLP, GUM, GTM, GUF, GGY, GIN, GNB, GNQ, GUY, HTI, HND, HKG, HUN, IND, IDN, IRQ, IRN, IRL, BVT, IMN,
        CXR, NFK, ISL, CYM, CCK, COK, FRO, SGS, HMD, FLK, MNP, MHL, PCN, SLB, TCA, UMI, VGB, VIR, ISR, ITA,
        JAM, JPN, JEY, JOR, KAZ, KEN, KGZ, KIR, KWT, LAO, LSO, LVA, LBN, LBR, LBY, LIE, LTU, LUX, MAC, MDG,
        MYS, MWI, MDV, MLI, MLT, MAR, MTQ, MUS, MRT, MYT, MEX, FSM, MDA, MCO, MNG, MNE, MSR, MOZ, NAM, NRU,
        NPL, NIC, NER, NGA, NIU, NOR, NCL, NZL, OMN, NLD, PAK, PLW, PSE, PAN, PNG, PRY, PER, PYF, POL, PRT,
        PRI, GBR, CAF, CZE, MKD, COG, COD, DOM, REU, RWA, ROU, RUS, ESH, WSM, ASM, BLM, KNA, SMR, MAF, SPM,
        VCT, SHN, LCA, STP, SEN, SRB, SYC, SLE, SGP, SXM, SYR, SOM, LKA, SWZ, ZAF, SDN, SSD, SWE, CHE, SUR,
        SJM, THA, TWN, TZA, TJK, IOT, ATF, TLS, TGO, TKL, TON, TTO, TUN, TKM, TUR, TUV, UKR, UGA, URY, UZB,
        VUT, VAT, VEN, VNM, WLF, YEM, DJI, ZMB, ZWE, ZZZ
    }
}
