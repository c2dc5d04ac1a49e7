/*
 * Looks up a hard-coded level string from Main.stlpec, a pack number and a level index. LoadLevel
 * is static, so callers need no instance of the component. The outer test on Main.stlpec picks one
 * of two separate tables, for the values 9 and 11. Inside each table, pack must be 1 to 4 and
 * level must be 0 to 14, and any other combination leaves the result as an empty string. The
 * string is returned unchanged, with no parsing or checks here, and the component's Start and
 * Update do nothing.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour so it can sit on a GameObject, though its only working member is
/// static and reads no component state.
/// </summary>
public class LevelSelector : MonoBehaviour
{
    /// <summary>
    /// pack counts from 1 and level counts from 0. With Main.stlpec at 9, LoadLevel(1, 0) returns
    /// the first string below, while LoadLevel(0, 0) or LoadLevel(1, 15) returns the empty string.
    /// Main.stlpec is read on every call, so the same pack and level give a different string once
    /// it changes between 9 and 11.
    /// </summary>
    public static string LoadLevel(int pack, int level){
        // Empty is the fallback for every unmatched input, and it is never null. Callers should
        // test for an empty result before using it rather than expecting an exception.
        string vrat = string.Empty;
        // Table used when Main.stlpec is 9. Values other than 9 and 11 match neither table, so
        // they always yield the empty string.
        if (Main.stlpec == 9) {
            // The pack and level tests are separate ifs rather than else-if chains, so every test
            // runs on each call. Because the compared values are all distinct, at most one
            // assignment matches per call.
            if(pack == 1){
                // First level of pack 1 in this table; indexes start at 0, not 1.
                if(level == 0){
                    vrat = "1EBG00AGDFA0EDaEAEGGCBDABGADgAGEADCBDBEEGGcCCFAEAFGDF0CGaCFG00BE";
                }
                if(level == 1){
                    vrat = "1BADCGA0EDCBGG0GFBGEFGDEEGCGdDACFEFFFGCFBEfEBCFAAEBFBCBF0DEGDFA0";
                }
                if(level == 2){
                    vrat = "1G0F0B0AGABDEFaCAGEBGFDBAEAEdAFCAFECEDDBFAfCABAECCDEDFFAeE0B0F0E";
                }
                if(level == 3){
                    vrat = "100CDBGC0DCBGFa0GFFEFFFEE0EFeGBG00AEFGA0EDf0CAGCFE0CECBCf00DGCAE";
                }
                if(level == 4){
                    vrat = "100BCFBG0CDDFDe0BDFFABDCFGBGcFEAGCDFACBBDFcCFGFGBFBBFGEC0DABFGF0";
                }
                if(level == 5){
                    vrat = "1DBADEBDEGGFFAaDE0DCACAF0GDGcCEFACFBAA0CEAaCA0DABECEFBCDcEAGDGCG";
                }
                if(level == 6){
                    vrat = "1000AEADBGFFCEcAEGEBBCEDBEFFd000BCEGDBCEABbCDCFGEFFBGDGBa000AAEA";
                }
                if(level == 7){
                    vrat = "1AAFGCADGBGCFDfFAEFCCDGCCGFA0CADCDB0DCCFEE0GEGBDECADDFGAcEBECCGC";
                }
                if(level == 8){
                    vrat = "100ABBFGBBFAEDaGDAEBBCBCCFGAaBDFC000CADAGEbCCFFABGGABCEFd00BDAFC";
                }
                if(level == 9){
                    vrat = "1BEDFECGFCFGEGeEGEFCFGEBCEGAbGCAGBCEGGFDDCaECABAGFBDACAEdCCFEGFB";
                }
                if(level == 10){
                    vrat = "1DDA0DEFBAC0BDgEEBBCDBFFAFFAc00ABBEDACFCDCbEGBAFAABAA0GCdDCB0EEB";
                }
                if(level == 11){
                    vrat = "1ADBGE00BBGAE0fEDDCBBCFCBGCA0DCBEAE0BFGDEC0ECCABGEACBAB0fADEGD00";
                }
                if(level == 12){
                    vrat = "1FDCCDFADG00EGeGBC0BGFBAEBAGgEDBGCDDFGGAEBfGGF0FBGED00CBgAEEAACG";
                }
                if(level == 13){
                    vrat = "1AECCDGG0AEDDAd0EDFDABDEDGCB0FFGGBC0EFDAED00ADAEFG0CGBGDcGABEBBC";
                }
                if(level == 14){
                    // Highest level index in each pack. There is no entry for 15 or above, so
                    // those indexes fall through to the empty default.
                    vrat = "1FAGFDDBDBCEFGdBCBAAFECA0E0DdFB0B0FGDB0D0CaCDAEDEDAGBDEBdCFAEACB";
                }
            }
            // Pack 2 of the Main.stlpec 9 table, with the same level indexes 0 to 14 as pack 1.
            if(pack == 2){
                if(level == 0){
                    vrat = "1CE000CEHDEDHAhCAFBHEFDCGEFBbFH3BCDHCDFCCAfHDBADHDGAHDAGbDE000CB";
                }
                if(level == 1){
                    vrat = "1DGF00BDHHC0CDfFGHHEAGFEFFDHhFBFACHGEGHHFEfCBCBGADEEB3HFfGA0FB0C";
                }
                if(level == 2){
                    vrat = "1HAEDCG0BBFABD00HCEDFB0FDAFAe00F3DEG0EGEBDc0AEGFACBHBBEB0DHGDHH0";
                }
                if(level == 3){
                    vrat = "1BHFDDACCFABHBgCBGCHFDAGBDFCeCADAC3ABHEHHAbCECCHCCCEECAHgAHHBEAC";
                }
                if(level == 4){
                    vrat = "1B00GADAG0GGCChGAHCFFGADEBFCeEHBH3DBABFCGEhGEEADEFF0HBGCdD00FAGG";
                }
                if(level == 5){
                    vrat = "1BD0DGF0AF0HCH0HCH0EDDHCECEGgBGG3FACDDCDDCdFFA0CFFCC0BAF0DE0EGC0";
                }
                if(level == 6){
                    vrat = "100DGFAC0HADDGe0GBEAAEBEBHED0G3FGBF0BEFGAH00FEDECG0HADEAb00BDBHA";
                }
                if(level == 7){
                    vrat = "1HEACHHFAAHFBGbGDFDCEDC00ECAbD00D3DBA00CBGbACGEDHCEHHBDFcBCBFAHH";
                }
                if(level == 8){
                    vrat = "1D0F0B0BBEFGFHhECHEAFCBACGDBgCB3FDCGCHHBEHbEEACDHBACBECFfB0F0H0B";
                }
                if(level == 9){
                    vrat = "1FCFC00CEDAB0Fg0DHBDBH0CEAGEe00EE3FH0GCGHFe0CECDBCEDGG0FdCBBA00B";
                }
                if(level == 10){
                    vrat = "1EH00GD0BC0BEE0EDBHBDHHECGDEd0GFG3AHDGBEGCcFBHAEEABB0GAG0AC00EB0";
                }
                if(level == 11){
                    vrat = "10HFGDB0DFFGEBbDACGADFBFEBDGgDED3ADHBBHCECbFCEFAHCGBFDFBe0BDFBG0";
                }
                if(level == 12){
                    vrat = "1CEHDAHGDCCFBAbE0HDFGG0FCCHH00E3HBA00GCEGA0G0GAEDDBDDGGFaHEGCGEG";
                }
                if(level == 13){
                    vrat = "1HCEGFDGACEFEBeHCH0ADBFB0EHCgHG0E3HGFC0AFEbHBB0DFHCAGDABfCAAEDEB";
                }
                if(level == 14){
                    vrat = "100CEA00CEDCB0hGHCHAAHEGEDCBeG3BADCFEBFCEAbBDFBFHHDAFBA0e00GDF00";
                }
            }
            // Pack 3 of the Main.stlpec 9 table, again with level indexes 0 to 14.
            if(pack == 3){
                if(level == 0){
                    vrat = "1BE00FBBFI0IGCiCFCCADABDAEADeBDEGFEAIGEBBEdADECDFCGF0BEAgBI00ECA";
                }
                if(level == 1){
                    vrat = "1BBGEBC0IDDEID00GCAFCC0IDBIGf00EGEBI0DFEDFd0ABGDBBFBCEGB0CDEFDD0";
                }
                if(level == 2){
                    vrat = "1F0F0C0ICFBAGFfABFEDGDGADCDEdACFBBGCECIGFBgGAFBCECFBIGFIfC0B0F0B";
                }
                if(level == 3){
                    vrat = "1ECICBECCBEIABb0CGAGIF0EGCEB000BCFC00EEICD00FGFBCECAIADEdIIFBIAI";
                }
                if(level == 4){
                    vrat = "1B00I00AA0DI0DeDIBACEFEECEDCgDFFABBDEBBIIEeGFFDCDFA0ID0IbB00A00A";
                }
                if(level == 5){
                    vrat = "100BCEIE0EAFIDi0GEACCABBDB0FdEACA0DBCAFI0Ig0IBCIFA0IICEIi00DCBEB";
                }
                if(level == 6){
                    vrat = "1000GDDGDFBBGGiGAFAGIIBDAEEGdFCFBCEIBGACDIdGDEBGECGIBGBDc000ICFC";
                }
                if(level == 7){
                    vrat = "1GCEBI00BDCFI0fECFABGEGBGCBAi00DAIEABEAFCDeGDEEFCCEDDCG0bGIEFE00";
                }
                if(level == 8){
                    vrat = "1CEIEBBD0FGBFCgAGBGGF00BACGCiFGIIBC00AADIDgCBGIDD00IECIBbIAGCGAB";
                }
                if(level == 9){
                    vrat = "1EBDIFDICDGBGEdIBG0DEIBD0EGBeIC0GBFBEE0CGFfCBA0IGBGAEFIAiBEIDCBB";
                }
                if(level == 10){
                    vrat = "1AF000EFFA00IBiDBIFIADIEBFCG00EFCGC0FBDGEI0FDCIAFDAE00ABeFF000II";
                }
                if(level == 11){
                    vrat = "1FBCGAEFDCDBFGcI0EEIBI0DCEE0e0AECD0D0BCBB0bI0DBFIEFIGFBGeGEAICGD";
                }
                if(level == 12){
                    vrat = "1CDCEFEEGEBIIFbBBFEDECFABGDIa000CFIBIIAGDAbCBCEEIGIAGIEGaGCABDCB";
                }
                if(level == 13){
                    vrat = "1DG0IEBBED0IFEeAGC0CBCFAGCIBeEEIICE0ICCEIEdGDE0GBFID0EBIfBE0CCEG";
                }
                // A new level index must be added as another if in each pack where it should
                // exist; a pack without that entry returns empty for it.
                if(level == 14){
                    vrat = "1AGCGIDCIEIIACbCECFFBGGI0B0DeAA0C0GBDF0D0IeCEGBBGCBFCFBFbBBEBFAA";
                }
            }
            // Pack 4 is the last pack in the Main.stlpec 9 table, so pack 5 or higher returns
            // empty.
            if(pack == 4){
                if(level == 0){
                    vrat = "1GHADGFECDIFHHbAHDGAEHCAGCCFgDDFI3CIFHEDAEaIEFIBEAIBEGIEgAEIACHC";
                }
                if(level == 1){
                    vrat = "1I0D0D0GEHFGCBeHGHEFBFFFIHECaIEF3FFEGDBFFHgEFCHDBIDCGCHHcI0F0I0H";
                }
                if(level == 2){
                    vrat = "100GEDFF0BCICCi0AAFIFGCBBGGC0HIAA3E0BIGABD00HHBBFE0CHGIGe00ICHFD";
                }
                if(level == 3){
                    vrat = "1GGCFIF0IEGAEHeEADBGFI0DDBFDh0F3AIDC0ACGHIdECIADAACEDIDDaIFEBBC0";
                }
                if(level == 4){
                    vrat = "1BI00GDIAE0CDFiFGH0BAAIGHGIEdHBA3HCEHBDIFHiFDC0HBDBG0HGCaDG00BHE";
                }
                if(level == 5){
                    vrat = "1FGBAGF0FAFECEc0HDACGH0FADDG000F3CB00AGIGE00CGEFDEBHGCADdICIBFD0";
                }
                if(level == 6){
                    vrat = "1HDDGDBHHIEGEHbIAIFIBAFCHGIHcC3BFFACAFEFGHaHCGIDGIAGDEIEaCEFFGBI";
                }
                if(level == 7){
                    vrat = "1AAIFD00EHIHG0cB0CFECD0GHCHDa0DC3EID0BCFEFiA0FGDBEBDDIH0eGAIHA00";
                }
                if(level == 8){
                    vrat = "1D00BACDA0HBFHbBEHGHIIGGIFCEb0DEBC3DCIBFBBcBEDEAGHF0IHBGbH00FHFH";
                }
                if(level == 9){
                    vrat = "1CAIAEBDA0F0EBfHBECHAFDAEEBChGB3GHDGGGDIBHhDEDHCIEA0I0EHhDHIIFDA";
                }
                if(level == 10){
                    vrat = "1BG00IDBCA0IGBbADDADADHFAHHG0GCDE3E0HECHAB0HEDAGAABA0BFBaDB00HCE";
                }
                if(level == 11){
                    vrat = "1EBDDCFBIFDHEEfAHEHIDI0BAH0Dd0B3G0GE0CGD0HbIABBHGAHDEHCAbAHHGDDB";
                }
                if(level == 12){
                    vrat = "1EGGHBHFFCHCHDeDHE0EHACH0GFBiFE0I3ACFC0AHAaGBA0BHBBEBAIEgGCGEEHI";
                }
                if(level == 13){
                    vrat = "1IEEGHDHFDHHBFfCA0FDBBGI0DEIaACb0I3BEH0IBBiBB0CECFHDFDGDbHDBBEGB";
                }
                if(level == 14){
                    vrat = "1CEAABD0CEHDHb0EDFFCF0AAGICAeDFCF3GIAIFEIFbFCBHBC0DEHGEe0HBCGGB0";
                }
            }
        }
        // Table used when Main.stlpec is 11. It has the same pack and level ranges as the table
        // above but its own, longer strings. Since 9 and 11 cannot both hold, only one of the two
        // outer blocks can assign a value.
        if (Main.stlpec == 11) {
            // Pack 1 of the Main.stlpec 11 table.
            if(pack == 1){
                if(level == 0){
                    // Level 0 of pack 1 for Main.stlpec 11. When Main.stlpec is 11, LoadLevel(1,
                    // 0) returns this string instead of the one in the 9 table.
                    vrat = "10B0C0F0AEGGEBfBEBEEBGCGDACEaBDBBDEGBEDDBDbFFDEGACEGAAFBcGGDCAFAEFFDGDf0B0F0D0";
                } 
                if(level == 1){
                    vrat = "1FDEAFG0FGBBAB00DABCEF0DFAFFd00BBDCF00FBFAe00CCDCB0GFAEGa0DCEGDDCACADC0GBBACE0";
                } 
                if(level == 2){
                    vrat = "1GE000FFFD00CCdCGD0EBFCEGFBCcEBAEGDDEDCFDEcAGACBFGGEDAEGbCBE0GCABC00EDgAD000CF";
                } 
                if(level == 3){
                    vrat = "10ADCBFAEABADAaDBGBFCBBA0GBFdGE0BAGEB0GFCF0FD0BGADFC0DAFdDCECCBCGFFDAFe0GEGECF";
                } 
                if(level == 4){
                    vrat = "1E0B0B0ACFGFCFbFDCBEBAEECFABc0FAGBCA0ACFCE00BDFAABFACEFAcBBCDCDCCECGCDaB0G0G0C";
                } 
                if(level == 5){
                    vrat = "1BDBA0EFDGAECEbBG0EGFGEF0GEF0EAF0CDCBDg0BDgCED0DEAAG0FFG0DF0CDBGEGGEDEcBBGB0GF";
                } 
                if(level == 6){
                    vrat = "1EAEF000DFBC00fAECGFCDAAGEGEf00ACAAE00DFDGa00FEAGBFCFCEBeDGGEDCCGCEE00fEAGD000";
                } 
                if(level == 7){
                    vrat = "1000GE00A0EBF0gDDACDDFEBGCEGcGDD0EBECC00GGeGBB0FGDBDCACDdEFEBBEDD0ADD0b000FG00";
                } 
                if(level == 8){
                    vrat = "10BBFBA0EAEGBF0AGFDEAEDGCAGCfGC0EBGFA00DCAcDB0FADCDDCFEEaBEGFDBBEFBACF00ADACD0";
                } 
                if(level == 9){
                    vrat = "1B0CEGF0D0CFBD0AE0DADGGA0EGEdEGDAGFGCBDFADgADBBAGBFG0EACcCB0ABCDB0BGDD0C0EGBA0";
                } 
                if(level == 10){
                    vrat = "1CCEAEBGEGAABGdD0G0C0FABFADCbGFCBAADEEDDEDaEBAFBBGBCGBCAdD0A0C0DGADBGCcAGAEBGB";
                } 
                if(level == 11){
                    vrat = "10BFBFBABEFEGDgEB0D0CBGEAFBFaAABCEABAAFACE0FDCDGDBGGAECAfAF0B0FDFCEFDAb0DFBGBB";
                } 
                if(level == 12){
                    vrat = "100AGDCA0BFFCDa000CEGFFCGFCFfGGAGGCEBFFCBBaCCBGGCCEEDABGf000EEFF0AFCBEb00BDGAF";
                } 
                if(level == 13){
                    vrat = "1DAGBFA0FFGFGf0B0EBDG00CAGD0f0DAFFCGEFBCFFc0ADFGGD0FACG0fB0FADF0FCAFDc0BAGGFE0";
                } 
                if(level == 14){
                    // Last level of pack 1 in this table; level 15 has no entry here either.
                    vrat = "10CCGCE0EFFGGA0FGEACFBFEGGBGdDDC00GGAC000CcAGE00CBDFBCAGgDGAAFDBAEDEED00DEAEB0";
                }
            }
            // Pack 2 of the Main.stlpec 11 table, with level indexes 0 to 14.
            if(pack == 2){
                if(level == 0){
                    vrat = "1H0F0A0FHCFGGHcBBECHEFAHEBBChDCACGBGBHD3ADhFGAGGBHFGFGHBeDBFEFAFCGGCEGhF0B0E0E";
                } 
                if(level == 1){
                    vrat = "1CBGBADHAHAFBBaHFBACDDBHGGFH00EFCCF00FD3F000BFADB0GHHEGD0HCBEFHAAGFHCDbHBEEAEF";
                } 
                if(level == 2){
                    vrat = "10CAAGG00HBECC0B0HEAAFCGCGDFhGGACBHGC3BADDhDCCBFAAHGEGCHfD0CHHAA0BHGDF00GBCEB0";
                } 
                if(level == 3){
                    vrat = "10HHDEBEFHCECBcFFE0A0GBC0C0HeAAEBHCDCBD3AAdHHBFGFDBC0E0GbDGB0D0EGHBHEGd0FHHCDB";
                } 
                if(level == 4){
                    vrat = "1000DDCDFDHDCEfBHGCGAGEEDABG0DHBFFCAC3HCGEaAEAAECFECAEGC0AGFCAFEBHFBEAf000HCCH";
                } 
                if(level == 5){
                    vrat = "1EHAHBCB00FABEbFHEBFEE00FFBAbADFEDBA00GE3FeBAGDAFG00GFDBgGCAACHE00HGEHhBCCGDDF";
                } 
                if(level == 6){
                    vrat = "1HHGCAECGFDGDFhHEBACBFCADCAGe0AAFEFA0C3G0000EBFCFFGCAFDCaHAFBBEEHEDBEAgADGFDBE";
                } 
                if(level == 7){
                    vrat = "1A000DGDA00ECEbFF0HGFAFGCEBGaBCBFGFHDC3CBE0CDFHBBDDHGCCHcHH0GCDAB00BHEbH000FGF";
                } 
                if(level == 8){
                    vrat = "1A00BEBFEBCABDgBFEHDECCADEHEhD00EHAD00H3CEeD00CBFADFAHCBcHGECAEEBHEHECbE00BFEG";
                } 
                if(level == 9){
                    vrat = "1GFCDBAEDGHEFHhFABFE0BHEGA0DaAACF0HCB3A0ABaCGHF0CGHAEA0GeADGDE0HHCEDBEbDHFDFDG";
                } 
                if(level == 10){
                    vrat = "1EA000FGCHCDCGfBCDBAECHAACBAaCAABFG0F3BDCe0FACDBH0HGEBDGcCEHGFABGFAEGHfEF000HE";
                } 
                if(level == 11){
                    vrat = "1B000BBEE000DHhFDAF0HFEHHEEGdDCGDFAEEBB3AAdCAEGGFFBBEHBGhFEBH0GEH000FCcF000FGB";
                } 
                if(level == 12){
                    vrat = "1GGFG000CEDEBCfEFDFGHAHADGBCf00FHBBH0B3CEAg00FAFDAFHBFHBhGBGEBGEHACHHAeAAEC000";
                } 
                if(level == 13){
                    vrat = "1DAHBFDBBCBFDHeBA000GHAFBFCBdDDHBBFFABF3DH0EGFFHFGCCHDCCdGD000ADEAFBDEeECFFHBD";
                } 
                if(level == 14){
                    vrat = "1CBAEA0000EGECfCCBBG00BHDHCEaCAGCAED00H3BBdFEADFGEFADHGEhDHAAE0000FHEEgCAFBB00";
                }
            }
            // Pack 3 of the Main.stlpec 11 table, with level indexes 0 to 14.
            if(pack == 3){
                if(level == 0){
                    vrat = "1DIGFGCDBGIAIBdABBDCCGBEIIAIfDBDDGIAGFIBEBiFBDADIEBGCIDCgACICGGFGEEABGbCFEBADB";
                } 
                if(level == 1){
                    vrat = "1D0B0F0CBIDGFAiFBDICGFBFAGAEdFCIGBDAAEBCDE0BBFGFGCDCBABBgBCEDCDDABCDBFaB0F0A0I";
                } 
                if(level == 2){
                    vrat = "1BI00D00BG0DG0fGDEBAFABIBGEB0FBFAGIeECIGID0GBFIECgDDFGBB0IBDBCECIF0CD0aGB00B00";
                } 
                if(level == 3){
                    vrat = "10CIFEICFFDAICbFD0B0EAG0G0FFdGAFGECABEABECeBGIDFIGG0B0GFiIF0F0FCCCGGCAd0DDBBFG";
                } 
                if(level == 4){
                    vrat = "100GDFIA0AFDICe0AEAABIBEFFGA0ACBEAD0DIDEB00BEFAGI0EIDBDA00DIIADI0CCGABe00FAEFG";
                } 
                if(level == 5){
                    vrat = "1000GAF0IA0CBI0GIB0BAEECEIDDfGIBAEEGAAIDFFaBDECGAFEDEBCGeABE0CIDFB0IBG0000CAB0";
                } 
                if(level == 6){
                    vrat = "1A0BCE00B0AGC00IC0AIEACCGGEGeBIFEBFFGIEDGA0AGDIFCDIACCBBgGE0IEBFB0ACA00F0DDA00";
                } 
                if(level == 7){
                    vrat = "1FGFDF00BFEBCBf0CFGIA00EBFBIe0ECBDBI0AFGGDb0ABCCIA0DIGBIb0BFGIB0IGDBIIdGFBGA00";
                } 
                if(level == 8){
                    vrat = "1DBCAIE0ECBDAB0GEFEGDEAI0EEAcBAG0IDDFCa0IIbCBB0EFCEG0ADFbGIGEEIIBCFEBC0GDGIBI0";
                } 
                if(level == 9){
                    vrat = "1DGB00FBFBE0CIfBDGABBGBADBIDcBAB00EDBA000BcADG00ACBDEAAEgBIBBEEDGBI0DDbGFG00AF";
                } 
                if(level == 10){
                    vrat = "1BIAB000IDGF00bFABBIBDCBDGIC00CIGBCFCEBIEDb0AFFCFFFBCBGF0FGBEABICGAB00fIGDD000";
                } 
                if(level == 11){
                    vrat = "10FBEEGBBGFCIAaBIIA0IDEIB0BCbAFE0AIIGB0IFFgBDB0DCEGCF0BEaBGCA0CFFCBGFIc0IDBFBA";
                } 
                if(level == 12){
                    vrat = "1BEGCI00FBBDG000BFEFB00GDIFG000EFBEE00FEIBg00CGIBI0DIAFI00CGICC0ECADB00GBBGE00";
                } 
                if(level == 13){
                    vrat = "1EIBDF00BDEDC0cGEAGGIFEIDGFI00BGEDE00DBCFg00FCBII0DFFCDF0CDGGEIBDIFCG0bBCIGG00";
                } 
                if(level == 14){
                    vrat = "1EBCBIBBBGBGCDiGFIIBGBC0BGA0fF0FBIA00ACEIb0D0BGIC0F0DFC0bBBEDEIFAGDICGdDDBBDBF";
                }
            }
            // Pack 4 is the last pack in the Main.stlpec 11 table.
            if(pack == 4){
                if(level == 0){
                    vrat = "1EFEEDFGHDIAIChCDIC0ABBHEg0GfGBGD0FBHE3GGEcDCAC0BEIBIh0AgBAAH0GDGICEGGbGCIIEFE";
                } 
                if(level == 1){
                    vrat = "1I0I0A0GECGGCHfEDGEBEDAFAFGGhDIDBBDAFC3EHIbHGFCAGHDABAGDcHIFFDFBHAHFFAgA0H0G0D";
                } 
                if(level == 2){
                    vrat = "1IFAFHD0CBBGCA00EHDBEE0FFBCFg00CDDBG00HH3Ff00IHDHB0FBGEHi0ABACCBEAEDGH0DEDGGD0";
                } 
                if(level == 3){
                    vrat = "100HEHGD0GCBDId0FHAGBIFGGBCI0IGCACE0EF3BF00BECAIB0DFADGC00HGIEEA0IBADDg00EEFBB";
                } 
                if(level == 4){
                    vrat = "1HDCGH00CEBEA00D0ACHDh0FCHED00EDCDAEH3IBIGd0BHGEDH0FBHEG0B0GDAFdBIIFG00FEDHG00";
                } 
                if(level == 5){
                    vrat = "10AGFEC0AIHGDg0CIAHID0AHFFDH00GAHBIB0IB3EBi0CBBEIFDIHHCI0IBDBIC0FBGGCd00FDCDG0";
                } 
                if(level == 6){
                    vrat = "1AFHAE00EDAHe000DFDA00HDCIF0fHGFAHBEFG3FCIgBCHECFHGHAHI0d0BFHE00CECIc00CADCF00";
                } 
                if(level == 7){
                    vrat = "1GDDEEBFFDCCHGeHEA0D0FGA0F0BfHCADFEFFCF3ABeACHDHFAFG0D0AiIFI0C0HFCDFFDiEFGBEHE";
                } 
                if(level == 8){
                    vrat = "1IGGBFB0CGAHHB0B0ABCCE0IFFIGe0DECHGI000A3Hf0HFDEAF0HGIHAfG0DIGBCIAHDEA0EABGFA0";
                } 
                if(level == 9){
                    vrat = "1CGA00EEABd0HHgGGB0DFBBE0DCFeEIIECCGIAF3EHhBEAHBBGFG0EBAbBAF0DGEIGh0GIbHCH00DF";
                } 
                if(level == 10){
                    vrat = "1IDBHEI0HGCGCG0CCADHIBAFB0EAaHBB0BFGCC0I3IiHGI0BGGIHA0BAhBBCFFIIFEAGIE0EBHABF0";
                } 
                if(level == 11){
                    vrat = "1HD0GB00Hi0If0gBB0EI0FDACCBAfECBIBAGI3BHFI0EAEEFCEHGDDHBhHA0HA0CFe0Ei0aHA0HB00";
                } 
                if(level == 12){
                    vrat = "1GDFIBDIHCFGICgHH0HCFGE0CBB0cB0EFFE00IB3Dg0F0IFEI0A0ACH0bFH0CI0BEDIDADfBFFHGHD";
                } 
                if(level == 13){
                    vrat = "100AHBEC0HECIAi0DECFCFDBFGBF0GBFAEI0H3EFB00AAIABC0GIFGGI00AHBAAF0DCCFDh00GDBIA";
                } 
                // Final entry of the whole lookup: Main.stlpec 11, pack 4, level 14.
                if(level == 14){
                    vrat = "1CF0000CII000GfDFI00DEHFHEDCbDEIBFDFGFGEAHb0FGDCGF0CDDAE000EGCA000D3G00000CI00";
                }
            }
        }
        // Returns either the single matched string or the empty default set at the start.
        return vrat;
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
