/*
 * Keeps persistent counters and medalla tiers in PlayerPrefs and raises each tier once its counter
 * passes a threshold. Start either zeroes the per-run hist counters, when the stored Oleada is 1
 * or less, or loads them back into fields. Update does nothing until the static flag
 * PuntosInf.pantallaFinOleada is true. On every frame the flag stays true, it rereads all counters
 * and tiers from PlayerPrefs, derives the totals, and writes raised best values, totals and tiers
 * back. PlayerPrefs is the only shared state: apart from Start's reset, the class writes only
 * MejorPmedalla*, Medalla* and Total* keys.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity serializes these public int fields and shows them in the Inspector, but Start and Update
/// assign them from PlayerPrefs, so PlayerPrefs is where their values persist between runs.
/// </summary>
[Serializable]
public class MedallasInf : MonoBehaviour
{
    /// <summary>
    /// Derived in Update as histFantasmaBI + histFantasmaNI + histFantasmaAI and stored under
    /// "TotalFantasmas". histFantasmaFI is not part of the sum; it feeds only the Medalla3 checks.
    /// </summary>
    public int totalFantasmas;

    public int totalDragones;

    /// <summary>
    /// Sum of twelve Esc counters, which excludes histFantasmaFIEsc and histMonedaIEsc. Medalla4,
    /// Medalla18 and their best values are only updated while this sum is exactly 0.
    /// </summary>
    public int totalEscaparon;

    public int totalHidras;

    /// <summary>
    /// totalFantasmas + totalDragones + totalHidras, recomputed each evaluated frame and stored
    /// under "TotalMuertos". It is separate from histTotalMuertos, which is read rather than
    /// computed.
    /// </summary>
    public int totalMuertos;

    /// <summary>
    /// Weighted hidra kills: RI counts 2, VI 3, AI 4, NI 5. For example, 10 RI, 5 VI, 2 AI and 1 NI
    /// give 20 + 15 + 8 + 5 = 48.
    /// </summary>
    public int totalCabezasMuertas;

    /// <summary>
    /// Read from "Oleada". Start uses it to choose between reset and reload, and Medalla18/19
    /// compare it for exact equality, not with &gt;=.
    /// </summary>
    public int oleada;

    /// <summary>
    /// Only read from "TotalOleadas", never written here. It drives the Medalla7 ladder: 62, 125,
    /// 250, 500.
    /// </summary>
    public int totalOleadas;

    /// <summary>
    /// These three counters are only read. They drive Medalla8, Medalla9 and Medalla10, each with
    /// the ladder 10, 20, 40, 80.
    /// </summary>
    public int contadorPuntosExtras;

    public int contadorMultiAtaque;

    public int contadorTiempo;

    /// <summary>
    /// Start's reset branch does not touch this counter, so it accumulates across runs. It drives
    /// Medalla11: 4000, 8000, 16000, 32000.
    /// </summary>
    public int histTotalMonedaI;

    /// <summary>
    /// Read from "HistTotalMuertos" and not reset by Start. It drives Medalla12 with the same 4000
    /// to 32000 ladder as histTotalMonedaI.
    /// </summary>
    public int histTotalMuertos;

    /// <summary>
    /// Not reset by Start. It drives Medalla13 (15000, 30000, 60000, 120000) and its best value.
    /// </summary>
    public int puntos1vida;

    /// <summary>
    /// Not reset by Start. It drives Medalla17: 12, 25, 50, 100.
    /// </summary>
    public int histVidasPerdidas;

    /// <summary>
    /// Each hist counter and its Esc partner mirror a PlayerPrefs key spelled with a capital H,
    /// such as "HistFantasmaBI". Start zeroes both the field and the key when the run restarts.
    /// </summary>
    public int histFantasmaBI;

    public int histFantasmaBIEsc;

    public int histFantasmaNI;

    public int histFantasmaNIEsc;

    public int histFantasmaAI;

    public int histFantasmaAIEsc;

    public int histFantasmaFI;

    public int histFantasmaFIEsc;

    /// <summary>
    /// Loaded from the key "PuntosGuardados", whose name differs from the field's. It drives
    /// Medalla15 and MejorPmedalla15.
    /// </summary>
    public int puntos;

    public int histDragonRI;

    public int histDragonRIEsc;

    public int histDragonNI;

    public int histDragonNIEsc;

    public int histDragonAI;

    public int histDragonAIEsc;

    public int histDragonVI;

    public int histDragonVIEsc;

    public int histDragonHI;

    public int histDragonHIEsc;

    public int histHidraRI;

    public int histHidraRIEsc;

    public int histHidraVI;

    public int histHidraVIEsc;

    public int histHidraAI;

    public int histHidraAIEsc;

    public int histHidraNI;

    public int histHidraNIEsc;

    /// <summary>
    /// Zeroed by Start on restart. It drives Medalla14 (200, 400, 600, 1200) and MejorPmedalla14.
    /// </summary>
    public int histMonedaI;

    public int histMonedaIEsc;

    /// <summary>
    /// Each medallaN holds the tier, 0 to 4, read from "MedallaN". The field is not updated after
    /// SetInt, so within one frame every check compares against the value read at the start of that
    /// frame.
    /// </summary>
    public int medalla1;

    /// <summary>
    /// Best values read from "MejorPmedallaN". Update overwrites a key only when the new value is
    /// strictly greater, so stored best values never decrease here.
    /// </summary>
    public int mejorPmedalla1;

    public int medalla2;

    public int mejorPmedalla2;

    public int medalla3;

    public int mejorPmedalla3;

    public int medalla4;

    public int mejorPmedalla4;

    public int medalla5;

    public int mejorPmedalla5;

    public int medalla6;

    public int mejorPmedalla6;

    public int medalla7;

    public int mejorPmedalla7;

    public int medalla8;

    public int mejorPmedalla8;

    public int medalla9;

    public int mejorPmedalla9;

    public int medalla10;

    public int mejorPmedalla10;

    public int medalla11;

    public int mejorPmedalla11;

    public int medalla12;

    public int mejorPmedalla12;

    public int medalla13;

    public int mejorPmedalla13;

    public int medalla14;

    public int mejorPmedalla14;

    public int medalla15;

    public int mejorPmedalla15;

    public int medalla16;

    public int mejorPmedalla16;

    public int medalla17;

    public int mejorPmedalla17;

    public int medalla18;

    public int mejorPmedalla18;

    public int medalla19;

    public int mejorPmedalla19;

    public virtual void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a first launch oleada is 0 and the
        // reset branch runs.
        oleada = PlayerPrefs.GetInt("Oleada");
        // Zeroes each field and its key together, so Update's later reads see the same zeros.
        // histTotalMonedaI, histTotalMuertos, histVidasPerdidas, puntos1vida and all medalla and
        // best-value keys are left alone and carry over.
        if (oleada <= 1)
        {
            histMonedaI = 0;
            PlayerPrefs.SetInt("HistMonedaI", 0);
            histMonedaIEsc = 0;
            PlayerPrefs.SetInt("HistMonedaIEsc", 0);
            histFantasmaBI = 0;
            PlayerPrefs.SetInt("HistFantasmaBI", 0);
            histFantasmaBIEsc = 0;
            PlayerPrefs.SetInt("HistFantasmaBIEsc", 0);
            histFantasmaNI = 0;
            PlayerPrefs.SetInt("HistFantasmaNI", 0);
            histFantasmaNIEsc = 0;
            PlayerPrefs.SetInt("HistFantasmaNIEsc", 0);
            histFantasmaAI = 0;
            PlayerPrefs.SetInt("HistFantasmaAI", 0);
            histFantasmaAIEsc = 0;
            PlayerPrefs.SetInt("HistFantasmaAIEsc", 0);
            histFantasmaFI = 0;
            PlayerPrefs.SetInt("HistFantasmaFI", 0);
            histFantasmaFIEsc = 0;
            PlayerPrefs.SetInt("HistFantasmaFIEsc", 0);
            histDragonRI = 0;
            PlayerPrefs.SetInt("HistDragonRI", 0);
            histDragonRIEsc = 0;
            PlayerPrefs.SetInt("HistDragonRIEsc", 0);
            histDragonNI = 0;
            PlayerPrefs.SetInt("HistDragonNI", 0);
            histDragonNIEsc = 0;
            PlayerPrefs.SetInt("HistDragonNIEsc", 0);
            histDragonAI = 0;
            PlayerPrefs.SetInt("HistDragonAI", 0);
            histDragonAIEsc = 0;
            PlayerPrefs.SetInt("HistDragonAIEsc", 0);
            histDragonHI = 0;
            PlayerPrefs.SetInt("HistDragonHI", 0);
            histDragonHIEsc = 0;
            PlayerPrefs.SetInt("HistDragonHIEsc", 0);
            histDragonVI = 0;
            PlayerPrefs.SetInt("HistDragonVI", 0);
            histDragonVIEsc = 0;
            PlayerPrefs.SetInt("HistDragonVIEsc", 0);
            histHidraRI = 0;
            PlayerPrefs.SetInt("HistHidraRI", 0);
            histHidraRIEsc = 0;
            PlayerPrefs.SetInt("HistHidraRIEsc", 0);
            histHidraVI = 0;
            PlayerPrefs.SetInt("HistHidraVI", 0);
            histHidraVIEsc = 0;
            PlayerPrefs.SetInt("HistHidraVIEsc", 0);
            histHidraAI = 0;
            PlayerPrefs.SetInt("HistHidraAI", 0);
            histHidraAIEsc = 0;
            PlayerPrefs.SetInt("HistHidraAIEsc", 0);
            histHidraNI = 0;
            PlayerPrefs.SetInt("HistHidraNI", 0);
            histHidraNIEsc = 0;
            PlayerPrefs.SetInt("HistHidraNIEsc", 0);
        }
        else
        {
            // Continuing run: the fields are loaded from the keys so they match stored progress
            // before Update first sees the flag.
            histMonedaIEsc = PlayerPrefs.GetInt("HistMonedaIEsc");
            histTotalMonedaI = PlayerPrefs.GetInt("HistTotalMonedaI");
            histFantasmaBI = PlayerPrefs.GetInt("HistFantasmaBI");
            histFantasmaBIEsc = PlayerPrefs.GetInt("HistFantasmaBIEsc");
            histFantasmaNI = PlayerPrefs.GetInt("HistFantasmaNI");
            histFantasmaNIEsc = PlayerPrefs.GetInt("HistFantasmaNIEsc");
            histFantasmaAI = PlayerPrefs.GetInt("HistFantasmaAI");
            histFantasmaAIEsc = PlayerPrefs.GetInt("HistFantasmaAIEsc");
            histFantasmaFI = PlayerPrefs.GetInt("HistFantasmaFI");
            histFantasmaFIEsc = PlayerPrefs.GetInt("HistFantasmaFIEsc");
            histDragonRI = PlayerPrefs.GetInt("HistDragonRI");
            histDragonRIEsc = PlayerPrefs.GetInt("HistDragonRIEsc");
            histDragonNI = PlayerPrefs.GetInt("HistDragonNI");
            histDragonNIEsc = PlayerPrefs.GetInt("HistDragonNIEsc");
            histDragonAI = PlayerPrefs.GetInt("HistDragonAI");
            histDragonAIEsc = PlayerPrefs.GetInt("HistDragonAIEsc");
            histDragonHI = PlayerPrefs.GetInt("HistDragonHI");
            histDragonHIEsc = PlayerPrefs.GetInt("HistDragonHIEsc");
            histDragonVI = PlayerPrefs.GetInt("HistDragonVI");
            histDragonVIEsc = PlayerPrefs.GetInt("HistDragonVIEsc");
            histHidraRI = PlayerPrefs.GetInt("HistHidraRI");
            histHidraRIEsc = PlayerPrefs.GetInt("HistHidraRIEsc");
            histHidraVI = PlayerPrefs.GetInt("HistHidraVI");
            histHidraVIEsc = PlayerPrefs.GetInt("HistHidraVIEsc");
            histHidraAI = PlayerPrefs.GetInt("HistHidraAI");
            histHidraAIEsc = PlayerPrefs.GetInt("HistHidraAIEsc");
            histHidraNI = PlayerPrefs.GetInt("HistHidraNI");
            histHidraNIEsc = PlayerPrefs.GetInt("HistHidraNIEsc");
        }
    }

    /// <summary>
    /// Runs every frame but only does work while the flag is true. Repeated evaluation is harmless
    /// because tiers and best values are only ever raised.
    /// </summary>
    public virtual void Update()
    {
        // A static bool on PuntosInf, read once per frame; this class never sets or clears it.
        if (PuntosInf.pantallaFinOleada)
        {
            // Reading everything again each frame picks up values written to PlayerPrefs since the
            // last frame, including the tiers this method wrote on the previous frame.
            oleada = PlayerPrefs.GetInt("Oleada");
            medalla1 = PlayerPrefs.GetInt("Medalla1");
            medalla2 = PlayerPrefs.GetInt("Medalla2");
            medalla3 = PlayerPrefs.GetInt("Medalla3");
            medalla4 = PlayerPrefs.GetInt("Medalla4");
            medalla5 = PlayerPrefs.GetInt("Medalla5");
            medalla6 = PlayerPrefs.GetInt("Medalla6");
            medalla7 = PlayerPrefs.GetInt("Medalla7");
            medalla8 = PlayerPrefs.GetInt("Medalla8");
            medalla9 = PlayerPrefs.GetInt("Medalla9");
            medalla10 = PlayerPrefs.GetInt("Medalla10");
            medalla11 = PlayerPrefs.GetInt("Medalla11");
            medalla12 = PlayerPrefs.GetInt("Medalla12");
            medalla13 = PlayerPrefs.GetInt("Medalla13");
            medalla14 = PlayerPrefs.GetInt("Medalla14");
            medalla15 = PlayerPrefs.GetInt("Medalla15");
            medalla16 = PlayerPrefs.GetInt("Medalla16");
            medalla17 = PlayerPrefs.GetInt("Medalla17");
            medalla18 = PlayerPrefs.GetInt("Medalla18");
            medalla19 = PlayerPrefs.GetInt("Medalla19");
            histFantasmaBI = PlayerPrefs.GetInt("HistFantasmaBI");
            histFantasmaNI = PlayerPrefs.GetInt("HistFantasmaNI");
            histFantasmaAI = PlayerPrefs.GetInt("HistFantasmaAI");
            histFantasmaFI = PlayerPrefs.GetInt("HistFantasmaFI");
            histFantasmaBIEsc = PlayerPrefs.GetInt("HistFantasmaBIEsc");
            histFantasmaNIEsc = PlayerPrefs.GetInt("HistFantasmaNIEsc");
            histFantasmaAIEsc = PlayerPrefs.GetInt("HistFantasmaAIEsc");
            histFantasmaFIEsc = PlayerPrefs.GetInt("HistFantasmaFIEsc");
            histDragonRI = PlayerPrefs.GetInt("HistDragonRI");
            histDragonNI = PlayerPrefs.GetInt("HistDragonNI");
            histDragonAI = PlayerPrefs.GetInt("HistDragonAI");
            histDragonVI = PlayerPrefs.GetInt("HistDragonVI");
            histDragonHI = PlayerPrefs.GetInt("HistDragonHI");
            histDragonRIEsc = PlayerPrefs.GetInt("HistDragonRIEsc");
            histDragonNIEsc = PlayerPrefs.GetInt("HistDragonNIEsc");
            histDragonAIEsc = PlayerPrefs.GetInt("HistDragonAIEsc");
            histDragonVIEsc = PlayerPrefs.GetInt("HistDragonVIEsc");
            histDragonHIEsc = PlayerPrefs.GetInt("HistDragonHIEsc");
            histHidraRI = PlayerPrefs.GetInt("HistHidraRI");
            histHidraVI = PlayerPrefs.GetInt("HistHidraVI");
            histHidraAI = PlayerPrefs.GetInt("HistHidraAI");
            histHidraNI = PlayerPrefs.GetInt("HistHidraNI");
            histHidraRIEsc = PlayerPrefs.GetInt("HistHidraRIEsc");
            histHidraVIEsc = PlayerPrefs.GetInt("HistHidraVIEsc");
            histHidraAIEsc = PlayerPrefs.GetInt("HistHidraAIEsc");
            histHidraNIEsc = PlayerPrefs.GetInt("HistHidraNIEsc");
            totalOleadas = PlayerPrefs.GetInt("TotalOleadas");
            contadorPuntosExtras = PlayerPrefs.GetInt("ContadorPuntosExtras");
            contadorMultiAtaque = PlayerPrefs.GetInt("ContadorMultiAtaque");
            contadorTiempo = PlayerPrefs.GetInt("ContadorTiempo");
            histTotalMonedaI = PlayerPrefs.GetInt("HistTotalMonedaI");
            histTotalMuertos = PlayerPrefs.GetInt("HistTotalMuertos");
            puntos1vida = PlayerPrefs.GetInt("Puntos1vida");
            histMonedaI = PlayerPrefs.GetInt("HistMonedaI");
            puntos = PlayerPrefs.GetInt("PuntosGuardados");
            histVidasPerdidas = PlayerPrefs.GetInt("HistVidasPerdidas");
            mejorPmedalla1 = PlayerPrefs.GetInt("MejorPmedalla1");
            mejorPmedalla2 = PlayerPrefs.GetInt("MejorPmedalla2");
            mejorPmedalla3 = PlayerPrefs.GetInt("MejorPmedalla3");
            mejorPmedalla4 = PlayerPrefs.GetInt("MejorPmedalla4");
            mejorPmedalla5 = PlayerPrefs.GetInt("MejorPmedalla5");
            mejorPmedalla6 = PlayerPrefs.GetInt("MejorPmedalla6");
            mejorPmedalla13 = PlayerPrefs.GetInt("MejorPmedalla13");
            mejorPmedalla14 = PlayerPrefs.GetInt("MejorPmedalla14");
            mejorPmedalla15 = PlayerPrefs.GetInt("MejorPmedalla15");
            mejorPmedalla18 = PlayerPrefs.GetInt("MejorPmedalla18");
            mejorPmedalla19 = PlayerPrefs.GetInt("MejorPmedalla19");
            // Escape total used as the no-escape condition for Medalla4 and Medalla18.
            totalEscaparon = histFantasmaBIEsc + histFantasmaNIEsc + histFantasmaAIEsc + histDragonRIEsc + histDragonAIEsc + histDragonVIEsc + histDragonNIEsc + histDragonHIEsc + histHidraRIEsc + histHidraVIEsc + histHidraAIEsc + histHidraNIEsc;
            totalFantasmas = histFantasmaBI + histFantasmaNI + histFantasmaAI;
            totalDragones = histDragonRI + histDragonAI + histDragonVI + histDragonNI + histDragonHI;
            totalHidras = histHidraRI + histHidraVI + histHidraAI + histHidraNI;
            totalMuertos = totalFantasmas + totalDragones + totalHidras;
            // Each hidra type is weighted by a fixed multiplier from 2 to 5; see
            // totalCabezasMuertas for a worked sum.
            totalCabezasMuertas = histHidraRI * 2 + histHidraVI * 3 + histHidraAI * 4 + histHidraNI * 5;
            // Best-value pattern used throughout: write only when the new value beats the stored
            // one, with no tier involved.
            if (mejorPmedalla1 < histFantasmaBI)
                PlayerPrefs.SetInt("MejorPmedalla1", histFantasmaBI);
            // Tier ladder pattern. With histFantasmaBI = 250 and medalla1 = 0, the checks for 50,
            // 100 and 200 all pass in the same frame and write 1, 2, then 3; the last write wins.
            // On the next frame medalla1 reads as 3, so only the 400 check can still write.
            if (histFantasmaBI >= 50 && medalla1 < 1)
                PlayerPrefs.SetInt("Medalla1", 1);
            if (histFantasmaBI >= 100 && medalla1 < 2)
                PlayerPrefs.SetInt("Medalla1", 2);
            if (histFantasmaBI >= 200 && medalla1 < 3)
                PlayerPrefs.SetInt("Medalla1", 3);
            if (histFantasmaBI >= 400 && medalla1 < 4)
                PlayerPrefs.SetInt("Medalla1", 4);
            // Best value is written before the total; both use the same totalFantasmas computed
            // above.
            if (mejorPmedalla2 < totalFantasmas)
                PlayerPrefs.SetInt("MejorPmedalla2", totalFantasmas);
            PlayerPrefs.SetInt("TotalFantasmas", totalFantasmas);
            if (totalFantasmas >= 150 && medalla2 < 1)
                PlayerPrefs.SetInt("Medalla2", 1);
            if (totalFantasmas >= 300 && medalla2 < 2)
                PlayerPrefs.SetInt("Medalla2", 2);
            if (totalFantasmas >= 600 && medalla2 < 3)
                PlayerPrefs.SetInt("Medalla2", 3);
            if (totalFantasmas >= 1200 && medalla2 < 4)
                PlayerPrefs.SetInt("Medalla2", 4);
            // The best value for Medalla3 only moves while histFantasmaFI is 0, matching the
            // condition on the tier checks below.
            if (mejorPmedalla3 < histFantasmaFIEsc && histFantasmaFI == 0)
                PlayerPrefs.SetInt("MejorPmedalla3", histFantasmaFIEsc);
            // A tier is given once histFantasmaFIEsc reaches 5, 10, 20 or 40 while the kill count
            // is still 0, even if several escapes in one wave skip past the exact value.
            if (histFantasmaFI == 0 && histFantasmaFIEsc >= 5 && medalla3 < 1)
                PlayerPrefs.SetInt("Medalla3", 1);
            if (histFantasmaFI == 0 && histFantasmaFIEsc >= 10 && medalla3 < 2)
                PlayerPrefs.SetInt("Medalla3", 2);
            if (histFantasmaFI == 0 && histFantasmaFIEsc >= 20 && medalla3 < 3)
                PlayerPrefs.SetInt("Medalla3", 3);
            if (histFantasmaFI == 0 && histFantasmaFIEsc >= 40 && medalla3 < 4)
                PlayerPrefs.SetInt("Medalla3", 4);
            // The best value is recorded only on frames where all twelve counted Esc counters are
            // zero.
            if (mejorPmedalla4 < totalMuertos && totalEscaparon == 0)
                PlayerPrefs.SetInt("MejorPmedalla4", totalMuertos);
            PlayerPrefs.SetInt("TotalEscaparon", totalEscaparon);
            PlayerPrefs.SetInt("TotalMuertos", totalMuertos);
            if (totalEscaparon == 0 && totalMuertos >= 100 && medalla4 < 1)
                PlayerPrefs.SetInt("Medalla4", 1);
            if (totalEscaparon == 0 && totalMuertos >= 200 && medalla4 < 2)
                PlayerPrefs.SetInt("Medalla4", 2);
            if (totalEscaparon == 0 && totalMuertos >= 400 && medalla4 < 3)
                PlayerPrefs.SetInt("Medalla4", 3);
            if (totalEscaparon == 0 && totalMuertos >= 800 && medalla4 < 4)
                PlayerPrefs.SetInt("Medalla4", 4);
            if (mejorPmedalla5 < totalDragones)
                PlayerPrefs.SetInt("MejorPmedalla5", totalDragones);
            PlayerPrefs.SetInt("TotalDragones", totalDragones);
            if (totalDragones >= 125 && medalla5 < 1)
                PlayerPrefs.SetInt("Medalla5", 1);
            if (totalDragones >= 250 && medalla5 < 2)
                PlayerPrefs.SetInt("Medalla5", 2);
            if (totalDragones >= 500 && medalla5 < 3)
                PlayerPrefs.SetInt("Medalla5", 3);
            if (totalDragones >= 1000 && medalla5 < 4)
                PlayerPrefs.SetInt("Medalla5", 4);
            // Heads use a higher ladder than kills: 300, 600, 1200, 2400. With the 48 from the
            // worked sum, no tier is given.
            if (mejorPmedalla6 < totalCabezasMuertas)
                PlayerPrefs.SetInt("MejorPmedalla6", totalCabezasMuertas);
            PlayerPrefs.SetInt("TotalCabezasMuertas", totalCabezasMuertas);
            if (totalCabezasMuertas >= 300 && medalla6 < 1)
                PlayerPrefs.SetInt("Medalla6", 1);
            if (totalCabezasMuertas >= 600 && medalla6 < 2)
                PlayerPrefs.SetInt("Medalla6", 2);
            if (totalCabezasMuertas >= 1200 && medalla6 < 3)
                PlayerPrefs.SetInt("Medalla6", 3);
            if (totalCabezasMuertas >= 2400 && medalla6 < 4)
                PlayerPrefs.SetInt("Medalla6", 4);
            // This ladder has no best value; only the tier key is written.
            if (totalOleadas >= 62 && medalla7 < 1)
                PlayerPrefs.SetInt("Medalla7", 1);
            if (totalOleadas >= 125 && medalla7 < 2)
                PlayerPrefs.SetInt("Medalla7", 2);
            if (totalOleadas >= 250 && medalla7 < 3)
                PlayerPrefs.SetInt("Medalla7", 3);
            if (totalOleadas >= 500 && medalla7 < 4)
                PlayerPrefs.SetInt("Medalla7", 4);
            if (contadorPuntosExtras >= 10 && medalla8 < 1)
                PlayerPrefs.SetInt("Medalla8", 1);
            if (contadorPuntosExtras >= 20 && medalla8 < 2)
                PlayerPrefs.SetInt("Medalla8", 2);
            if (contadorPuntosExtras >= 40 && medalla8 < 3)
                PlayerPrefs.SetInt("Medalla8", 3);
            if (contadorPuntosExtras >= 80 && medalla8 < 4)
                PlayerPrefs.SetInt("Medalla8", 4);
            if (contadorMultiAtaque >= 10 && medalla9 < 1)
                PlayerPrefs.SetInt("Medalla9", 1);
            if (contadorMultiAtaque >= 20 && medalla9 < 2)
                PlayerPrefs.SetInt("Medalla9", 2);
            if (contadorMultiAtaque >= 40 && medalla9 < 3)
                PlayerPrefs.SetInt("Medalla9", 3);
            if (contadorMultiAtaque >= 80 && medalla9 < 4)
                PlayerPrefs.SetInt("Medalla9", 4);
            if (contadorTiempo >= 10 && medalla10 < 1)
                PlayerPrefs.SetInt("Medalla10", 1);
            if (contadorTiempo >= 20 && medalla10 < 2)
                PlayerPrefs.SetInt("Medalla10", 2);
            if (contadorTiempo >= 40 && medalla10 < 3)
                PlayerPrefs.SetInt("Medalla10", 3);
            if (contadorTiempo >= 80 && medalla10 < 4)
                PlayerPrefs.SetInt("Medalla10", 4);
            // Medalla11 and Medalla12 share thresholds but read different counters, and neither
            // has a best value.
            if (histTotalMonedaI >= 4000 && medalla11 < 1)
                PlayerPrefs.SetInt("Medalla11", 1);
            if (histTotalMonedaI >= 8000 && medalla11 < 2)
                PlayerPrefs.SetInt("Medalla11", 2);
            if (histTotalMonedaI >= 16000 && medalla11 < 3)
                PlayerPrefs.SetInt("Medalla11", 3);
            if (histTotalMonedaI >= 32000 && medalla11 < 4)
                PlayerPrefs.SetInt("Medalla11", 4);
            if (histTotalMuertos >= 4000 && medalla12 < 1)
                PlayerPrefs.SetInt("Medalla12", 1);
            if (histTotalMuertos >= 8000 && medalla12 < 2)
                PlayerPrefs.SetInt("Medalla12", 2);
            if (histTotalMuertos >= 16000 && medalla12 < 3)
                PlayerPrefs.SetInt("Medalla12", 3);
            if (histTotalMuertos >= 32000 && medalla12 < 4)
                PlayerPrefs.SetInt("Medalla12", 4);
            // Best value and tier both come from puntos1vida, which Start never resets.
            if (mejorPmedalla13 < puntos1vida)
                PlayerPrefs.SetInt("MejorPmedalla13", puntos1vida);
            if (puntos1vida >= 15000 && medalla13 < 1)
                PlayerPrefs.SetInt("Medalla13", 1);
            if (puntos1vida >= 30000 && medalla13 < 2)
                PlayerPrefs.SetInt("Medalla13", 2);
            if (puntos1vida >= 60000 && medalla13 < 3)
                PlayerPrefs.SetInt("Medalla13", 3);
            if (puntos1vida >= 120000 && medalla13 < 4)
                PlayerPrefs.SetInt("Medalla13", 4);
            if (mejorPmedalla14 < histMonedaI)
                PlayerPrefs.SetInt("MejorPmedalla14", histMonedaI);
            if (histMonedaI >= 200 && medalla14 < 1)
                PlayerPrefs.SetInt("Medalla14", 1);
            if (histMonedaI >= 400 && medalla14 < 2)
                PlayerPrefs.SetInt("Medalla14", 2);
            if (histMonedaI >= 600 && medalla14 < 3)
                PlayerPrefs.SetInt("Medalla14", 3);
            if (histMonedaI >= 1200 && medalla14 < 4)
                PlayerPrefs.SetInt("Medalla14", 4);
            if (mejorPmedalla15 < puntos)
                PlayerPrefs.SetInt("MejorPmedalla15", puntos);
            // This ladder does not double at each step: 62500, 125000, 500000, 1000000.
            if (puntos >= 62500 && medalla15 < 1)
                PlayerPrefs.SetInt("Medalla15", 1);
            if (puntos >= 125000 && medalla15 < 2)
                PlayerPrefs.SetInt("Medalla15", 2);
            if (puntos >= 500000 && medalla15 < 3)
                PlayerPrefs.SetInt("Medalla15", 3);
            if (puntos >= 1000000 && medalla15 < 4)
                PlayerPrefs.SetInt("Medalla15", 4);
            // Every one of the twelve kill counters must reach the threshold; histFantasmaFI is
            // not checked. If eleven counters are at 50 and one is at 9, no tier is given.
            if (histFantasmaBI >= 10 && histFantasmaNI >= 10 && histFantasmaAI >= 10 && histDragonRI >= 10 && histDragonAI >= 10 && histDragonVI >= 10 && histDragonNI >= 10 && histDragonHI >= 10 && histHidraRI >= 10 && histHidraVI >= 10 && histHidraAI >= 10 && histHidraNI >= 10 && medalla16 < 1)
                PlayerPrefs.SetInt("Medalla16", 1);
            if (histFantasmaBI >= 20 && histFantasmaNI >= 20 && histFantasmaAI >= 20 && histDragonRI >= 20 && histDragonAI >= 20 && histDragonVI >= 20 && histDragonNI >= 20 && histDragonHI >= 20 && histHidraRI >= 20 && histHidraVI >= 20 && histHidraAI >= 20 && histHidraNI >= 20 && medalla16 < 2)
                PlayerPrefs.SetInt("Medalla16", 2);
            if (histFantasmaBI >= 30 && histFantasmaNI >= 30 && histFantasmaAI >= 30 && histDragonRI >= 30 && histDragonAI >= 30 && histDragonVI >= 30 && histDragonNI >= 30 && histDragonHI >= 30 && histHidraRI >= 30 && histHidraVI >= 30 && histHidraAI >= 30 && histHidraNI >= 30 && medalla16 < 3)
                PlayerPrefs.SetInt("Medalla16", 3);
            if (histFantasmaBI >= 40 && histFantasmaNI >= 40 && histFantasmaAI >= 40 && histDragonRI >= 40 && histDragonAI >= 40 && histDragonVI >= 40 && histDragonNI >= 40 && histDragonHI >= 40 && histHidraRI >= 40 && histHidraVI >= 40 && histHidraAI >= 40 && histHidraNI >= 40 && medalla16 < 4)
                PlayerPrefs.SetInt("Medalla16", 4);
            // The ladder starts at 12 and then roughly doubles: 25, 50, 100.
            if (histVidasPerdidas >= 12 && medalla17 < 1)
                PlayerPrefs.SetInt("Medalla17", 1);
            if (histVidasPerdidas >= 25 && medalla17 < 2)
                PlayerPrefs.SetInt("Medalla17", 2);
            if (histVidasPerdidas >= 50 && medalla17 < 3)
                PlayerPrefs.SetInt("Medalla17", 3);
            if (histVidasPerdidas >= 100 && medalla17 < 4)
                PlayerPrefs.SetInt("Medalla17", 4);
            // Medalla18 needs oleada to be exactly 7, 13, 26 or 51 while totalEscaparon is 0. With
            // oleada = 13 and medalla18 = 0, the first check fails and the second writes 2,
            // skipping tier 1. With oleada = 14, no tier is written.
            if (mejorPmedalla18 < oleada && totalEscaparon == 0)
                PlayerPrefs.SetInt("MejorPmedalla18", oleada);
            if (totalEscaparon == 0 && oleada == 7 && medalla18 < 1)
                PlayerPrefs.SetInt("Medalla18", 1);
            if (totalEscaparon == 0 && oleada == 13 && medalla18 < 2)
                PlayerPrefs.SetInt("Medalla18", 2);
            if (totalEscaparon == 0 && oleada == 26 && medalla18 < 3)
                PlayerPrefs.SetInt("Medalla18", 3);
            if (totalEscaparon == 0 && oleada == 51 && medalla18 < 4)
                PlayerPrefs.SetInt("Medalla18", 4);
            // Same exact-value checks as Medalla18, but without the escape condition; its best
            // value tracks the highest oleada seen while the flag was true.
            if (mejorPmedalla19 < oleada)
                PlayerPrefs.SetInt("MejorPmedalla19", oleada);
            if (oleada == 7 && medalla19 < 1)
                PlayerPrefs.SetInt("Medalla19", 1);
            if (oleada == 13 && medalla19 < 2)
                PlayerPrefs.SetInt("Medalla19", 2);
            if (oleada == 26 && medalla19 < 3)
                PlayerPrefs.SetInt("Medalla19", 3);
            if (oleada == 51 && medalla19 < 4)
                PlayerPrefs.SetInt("Medalla19", 4);
        }
    }

    /// <summary>
    /// Empty, so calling it has no effect.
    /// </summary>
    public virtual void Main()
    {
    }
}
