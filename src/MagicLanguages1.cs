/*
 * Keeps two parallel sets of scene objects, the ING set and the ESP set, showing one set and
 * hiding the other according to a single integer choice. Start reads that choice once from
 * PlayerPrefs under the key "langaugeINT" and stores it in the langaugeINT field. Update then
 * reapplies the matching active states to every referenced object on every frame. The fields are
 * paired by suffix: TextING with TextESP, TextING1 with TextESP1, and so on up to TextING136 with
 * TextESP136, while TextING137 stands alone. A value of 0 activates the ING objects and
 * deactivates the ESP ones, 1 does the reverse, and any other value leaves all of them as they
 * were.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Unity calls Start and Update only while this component is enabled and its GameObject is active
/// in the hierarchy. Once that stops, the objects keep the states that were last applied.
/// </summary>
public class MagicLanguages1 : MonoBehaviour
{

    /// <summary>
    /// Holds the selected set: 0 for the ING objects and 1 for the ESP objects. It is public, so
    /// the Inspector or another script can write it, but Start overwrites it with the stored
    /// preference. Update reads it every frame, so a value changed after Start takes effect on the
    /// next frame. Such a change is not written back to PlayerPrefs, so the next scene load reads
    /// the stored value again.
    /// </summary>
    public int langaugeINT;

    /// <summary>
    /// This is the first ING/ESP pair. Update always gives the two members of a pair opposite
    /// states, so each pair should hold the two alternatives of one piece of content. Every field
    /// must be assigned in the Inspector, because SetActive on an unassigned reference throws and
    /// the remaining calls in that frame's Update are skipped.
    /// </summary>
    public GameObject TextING;
    /// <summary>
    /// Partner of TextING. The number suffix, or here the lack of one, is what ties an ESP field to
    /// the ING field it swaps with.
    /// </summary>
    public GameObject TextESP;

    /// <summary>
    /// The suffixed pairs start here. Adding a pair needs both declarations here plus one line in
    /// each branch of Update, or the new objects are never switched.
    /// </summary>
    public GameObject TextING1;
    public GameObject TextESP1;

    /// <summary>
    /// From here the pairs continue with no gaps in the suffix from 2 to 136. Each number appears
    /// exactly once for ING and once for ESP.
    /// </summary>
    public GameObject TextING2;
    public GameObject TextESP2;
    public GameObject TextING3;
    public GameObject TextESP3;
    public GameObject TextING4;
    public GameObject TextESP4;
    public GameObject TextING5;
    public GameObject TextESP5;
    public GameObject TextING6;
    public GameObject TextESP6;
    public GameObject TextING7;
    public GameObject TextESP7;
    public GameObject TextING8;
    public GameObject TextESP8;
    public GameObject TextING9;
    public GameObject TextESP9;
    public GameObject TextING10;
    public GameObject TextESP10;
    public GameObject TextING11;
    public GameObject TextESP11;
    public GameObject TextING12;
    public GameObject TextESP12;
    public GameObject TextING13;
    public GameObject TextESP13;
    public GameObject TextING14;
    public GameObject TextESP14;
    public GameObject TextING15;
    public GameObject TextESP15;
    public GameObject TextING16;
    public GameObject TextESP16;
    public GameObject TextING17;
    public GameObject TextESP17;
    public GameObject TextING18;
    public GameObject TextESP18;
    public GameObject TextING19;
    public GameObject TextESP19;
    public GameObject TextING20;
    public GameObject TextESP20;
    public GameObject TextING21;
    public GameObject TextESP21;
    public GameObject TextING22;
    public GameObject TextESP22;
    public GameObject TextING23;
    public GameObject TextESP23;
    public GameObject TextING24;
    public GameObject TextESP24;
    public GameObject TextING25;
    public GameObject TextESP25;
    public GameObject TextING26;
    public GameObject TextESP26;
    public GameObject TextING27;
    public GameObject TextESP27;
    public GameObject TextING28;
    public GameObject TextESP28;
    public GameObject TextING29;
    public GameObject TextESP29;
    public GameObject TextING30;
    public GameObject TextESP30;
    public GameObject TextING31;
    public GameObject TextESP31;
    public GameObject TextING32;
    public GameObject TextESP32;
    public GameObject TextING33;
    public GameObject TextESP33;
    public GameObject TextING34;
    public GameObject TextESP34;
    public GameObject TextING35;
    public GameObject TextESP35;
    public GameObject TextING36;
    public GameObject TextESP36;
    public GameObject TextING37;
    public GameObject TextESP37;
    public GameObject TextING38;
    public GameObject TextESP38;
    public GameObject TextING39;
    public GameObject TextESP39;
    public GameObject TextING40;
    public GameObject TextESP40;
    public GameObject TextING41;
    public GameObject TextESP41;
    public GameObject TextING42;
    public GameObject TextESP42;
    public GameObject TextING43;
    public GameObject TextESP43;
    public GameObject TextING44;
    public GameObject TextESP44;
    public GameObject TextING45;
    public GameObject TextESP45;
    public GameObject TextING46;
    public GameObject TextESP46;
    public GameObject TextING47;
    public GameObject TextESP47;
    public GameObject TextING48;
    public GameObject TextESP48;
    public GameObject TextING49;
    public GameObject TextESP49;
    public GameObject TextING50;
    public GameObject TextESP50;
    public GameObject TextING51;
    public GameObject TextESP51;
    public GameObject TextING52;
    public GameObject TextESP52;
    public GameObject TextING53;
    public GameObject TextESP53;
    public GameObject TextING54;
    public GameObject TextESP54;
    public GameObject TextING55;
    public GameObject TextESP55;
    public GameObject TextING56;
    public GameObject TextESP56;
    public GameObject TextING57;
    public GameObject TextESP57;
    public GameObject TextING58;
    public GameObject TextESP58;
    public GameObject TextING59;
    public GameObject TextESP59;
    public GameObject TextING60;
    public GameObject TextESP60;
    public GameObject TextING61;
    public GameObject TextESP61;
    public GameObject TextING62;
    public GameObject TextESP62;
    public GameObject TextING63;
    public GameObject TextESP63;
    public GameObject TextING64;
    public GameObject TextESP64;
    public GameObject TextING65;
    public GameObject TextESP65;
    public GameObject TextING66;
    public GameObject TextESP66;
    public GameObject TextING67;
    public GameObject TextESP67;
    public GameObject TextING68;
    public GameObject TextESP68;
    public GameObject TextING69;
    public GameObject TextESP69;
    public GameObject TextING70;
    public GameObject TextESP70;
    public GameObject TextING71;
    public GameObject TextESP71;
    public GameObject TextING72;
    public GameObject TextESP72;
    public GameObject TextING73;
    public GameObject TextESP73;
    public GameObject TextING74;
    public GameObject TextESP74;
    public GameObject TextING75;
    public GameObject TextESP75;
    public GameObject TextING76;
    public GameObject TextESP76;
    public GameObject TextING77;
    public GameObject TextESP77;
    public GameObject TextING78;
    public GameObject TextESP78;
    public GameObject TextING79;
    public GameObject TextESP79;
    public GameObject TextING80;
    public GameObject TextESP80;
    public GameObject TextING81;
    public GameObject TextESP81;
    public GameObject TextING82;
    public GameObject TextESP82;
    public GameObject TextING83;
    public GameObject TextESP83;
    public GameObject TextING84;
    public GameObject TextESP84;
    public GameObject TextING85;
    public GameObject TextESP85;
    public GameObject TextING86;
    public GameObject TextESP86;
    public GameObject TextING87;
    public GameObject TextESP87;
    public GameObject TextING88;
    public GameObject TextESP88;
    public GameObject TextING89;
    public GameObject TextESP89;
    public GameObject TextING90;
    public GameObject TextESP90;
    public GameObject TextING91;
    public GameObject TextESP91;
    public GameObject TextING92;
    public GameObject TextESP92;
    public GameObject TextING93;
    public GameObject TextESP93;
    public GameObject TextING94;
    public GameObject TextESP94;
    public GameObject TextING95;
    public GameObject TextESP95;
    public GameObject TextING96;
    public GameObject TextESP96;
    public GameObject TextING97;
    public GameObject TextESP97;
    public GameObject TextING98;
    public GameObject TextESP98;
    public GameObject TextING99;
    public GameObject TextESP99;
    public GameObject TextING100;
    public GameObject TextESP100;
    public GameObject TextING101;
    public GameObject TextESP101;
    public GameObject TextING102;
    public GameObject TextESP102;
    public GameObject TextING103;
    public GameObject TextESP103;
    public GameObject TextING104;
    public GameObject TextESP104;
    public GameObject TextING105;
    public GameObject TextESP105;
    public GameObject TextING106;
    public GameObject TextESP106;
    public GameObject TextING107;
    public GameObject TextESP107;
    public GameObject TextING108;
    public GameObject TextESP108;
    public GameObject TextING109;
    public GameObject TextESP109;
    public GameObject TextING110;
    public GameObject TextESP110;
    public GameObject TextING111;
    public GameObject TextESP111;
    public GameObject TextING112;
    public GameObject TextESP112;
    public GameObject TextING113;
    public GameObject TextESP113;
    public GameObject TextING114;
    public GameObject TextESP114;
    public GameObject TextING115;
    public GameObject TextESP115;
    public GameObject TextING116;
    public GameObject TextESP116;
    public GameObject TextING117;
    public GameObject TextESP117;
    public GameObject TextING118;
    public GameObject TextESP118;
    public GameObject TextING119;
    public GameObject TextESP119;
    public GameObject TextING120;
    public GameObject TextESP120;
    public GameObject TextING121;
    public GameObject TextESP121;
    public GameObject TextING122;
    public GameObject TextESP122;
    public GameObject TextING123;
    public GameObject TextESP123;
    public GameObject TextING124;
    public GameObject TextESP124;
    public GameObject TextING125;
    public GameObject TextESP125;
    public GameObject TextING126;
    public GameObject TextESP126;
    public GameObject TextING127;
    public GameObject TextESP127;
    public GameObject TextING128;
    public GameObject TextESP128;
    public GameObject TextING129;
    public GameObject TextESP129;
    public GameObject TextING130;
    public GameObject TextESP130;
    public GameObject TextING131;
    public GameObject TextESP131;
    public GameObject TextING132;
    public GameObject TextESP132;
    public GameObject TextING133;
    public GameObject TextESP133;
    public GameObject TextING134;
    public GameObject TextESP134;
    public GameObject TextING135;
    public GameObject TextESP135;
    /// <summary>
    /// This is the highest suffix that has both an ING and an ESP field declared.
    /// </summary>
    public GameObject TextING136;
    public GameObject TextESP136;
    /// <summary>
    /// TextING137 has no ESP partner. Update shows it when langaugeINT is 0 and hides it when
    /// langaugeINT is 1, with nothing shown in its place.
    /// </summary>
    public GameObject TextING137;
    /// <summary>
    /// Runs once before the first Update, so the very first frame already uses the stored choice
    /// rather than the Inspector value of langaugeINT.
    /// </summary>
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 when the key has never been saved, so a first run shows the
        // ING set. The key is matched exactly, so any code that stores this choice must use the
        // same spelling, or this read keeps returning 0.
        langaugeINT = PlayerPrefs.GetInt("langaugeINT");
    }

    // Update is called once per frame
    void Update()
    {
        // Case 0, which is also the default when nothing is stored: each ING object is switched on
        // and each ESP object off. For example, with 0 stored, TextING5 becomes active and
        // TextESP5 inactive, and both are set that way again on every later frame.
        if (langaugeINT == 0)
        {
            // Within a pair the ING object is activated before its partner is deactivated. Both
            // changes happen in the same Update, before the frame is drawn, so the order is not
            // visible on screen.
            TextING.SetActive(true);
            // Deactivating a GameObject also hides its children and stops their components' Update
            // calls, so each ESP object is taken down together with everything under it.
            TextESP.SetActive(false);

            TextING1.SetActive(true);
            TextESP1.SetActive(false);


            // The calls below repeat the same pattern for pairs 2 through 136 in suffix order. If
            // a pair's line were left out, that pair would keep whatever states it had before,
            // which could show both alternatives or neither.
            TextING2.SetActive(true);
            TextESP2.SetActive(false);
            TextING3.SetActive(true);
            TextESP3.SetActive(false);
            TextING4.SetActive(true);
            TextESP4.SetActive(false);
            TextING5.SetActive(true);
            TextESP5.SetActive(false);
            TextING6.SetActive(true);
            TextESP6.SetActive(false);
            TextING7.SetActive(true);
            TextESP7.SetActive(false);
            TextING8.SetActive(true);
            TextESP8.SetActive(false);
            TextING9.SetActive(true);
            TextESP9.SetActive(false);
            TextING10.SetActive(true);
            TextESP10.SetActive(false);
            TextING11.SetActive(true);
            TextESP11.SetActive(false);
            TextING12.SetActive(true);
            TextESP12.SetActive(false);
            TextING13.SetActive(true);
            TextESP13.SetActive(false);
            TextING14.SetActive(true);
            TextESP14.SetActive(false);
            TextING15.SetActive(true);
            TextESP15.SetActive(false);
            TextING16.SetActive(true);
            TextESP16.SetActive(false);
            TextING17.SetActive(true);
            TextESP17.SetActive(false);
            TextING18.SetActive(true);
            TextESP18.SetActive(false);
            TextING19.SetActive(true);
            TextESP19.SetActive(false);
            TextING20.SetActive(true);
            TextESP20.SetActive(false);
            TextING21.SetActive(true);
            TextESP21.SetActive(false);
            TextING22.SetActive(true);
            TextESP22.SetActive(false);
            TextING23.SetActive(true);
            TextESP23.SetActive(false);
            TextING24.SetActive(true);
            TextESP24.SetActive(false);
            TextING25.SetActive(true);
            TextESP25.SetActive(false);
            TextING26.SetActive(true);
            TextESP26.SetActive(false);
            TextING27.SetActive(true);
            TextESP27.SetActive(false);
            TextING28.SetActive(true);
            TextESP28.SetActive(false);
            TextING29.SetActive(true);
            TextESP29.SetActive(false);
            TextING30.SetActive(true);
            TextESP30.SetActive(false);
            TextING31.SetActive(true);
            TextESP31.SetActive(false);
            TextING32.SetActive(true);
            TextESP32.SetActive(false);
            TextING33.SetActive(true);
            TextESP33.SetActive(false);
            TextING34.SetActive(true);
            TextESP34.SetActive(false);
            TextING35.SetActive(true);
            TextESP35.SetActive(false);
            TextING36.SetActive(true);
            TextESP36.SetActive(false);
            TextING37.SetActive(true);
            TextESP37.SetActive(false);
            TextING38.SetActive(true);
            TextESP38.SetActive(false);
            TextING39.SetActive(true);
            TextESP39.SetActive(false);
            TextING40.SetActive(true);
            TextESP40.SetActive(false);
            TextING41.SetActive(true);
            TextESP41.SetActive(false);
            TextING42.SetActive(true);
            TextESP42.SetActive(false);
            TextING43.SetActive(true);
            TextESP43.SetActive(false);
            TextING44.SetActive(true);
            TextESP44.SetActive(false);
            TextING45.SetActive(true);
            TextESP45.SetActive(false);
            TextING46.SetActive(true);
            TextESP46.SetActive(false);
            TextING47.SetActive(true);
            TextESP47.SetActive(false);
            TextING48.SetActive(true);
            TextESP48.SetActive(false);
            TextING49.SetActive(true);
            TextESP49.SetActive(false);
            TextING50.SetActive(true);
            TextESP50.SetActive(false);
            TextING51.SetActive(true);
            TextESP51.SetActive(false);
            TextING52.SetActive(true);
            TextESP52.SetActive(false);
            TextING53.SetActive(true);
            TextESP53.SetActive(false);
            TextING54.SetActive(true);
            TextESP54.SetActive(false);
            TextING55.SetActive(true);
            TextESP55.SetActive(false);
            TextING56.SetActive(true);
            TextESP56.SetActive(false);
            TextING57.SetActive(true);
            TextESP57.SetActive(false);
            TextING58.SetActive(true);
            TextESP58.SetActive(false);
            TextING59.SetActive(true);
            TextESP59.SetActive(false);
            TextING60.SetActive(true);
            TextESP60.SetActive(false);
            TextING61.SetActive(true);
            TextESP61.SetActive(false);
            TextING62.SetActive(true);
            TextESP62.SetActive(false);
            TextING63.SetActive(true);
            TextESP63.SetActive(false);
            TextING64.SetActive(true);
            TextESP64.SetActive(false);
            TextING65.SetActive(true);
            TextESP65.SetActive(false);
            TextING66.SetActive(true);
            TextESP66.SetActive(false);
            TextING67.SetActive(true);
            TextESP67.SetActive(false);
            TextING68.SetActive(true);
            TextESP68.SetActive(false);
            TextING69.SetActive(true);
            TextESP69.SetActive(false);
            TextING70.SetActive(true);
            TextESP70.SetActive(false);
            TextING71.SetActive(true);
            TextESP71.SetActive(false);
            TextING72.SetActive(true);
            TextESP72.SetActive(false);
            TextING73.SetActive(true);
            TextESP73.SetActive(false);
            TextING74.SetActive(true);
            TextESP74.SetActive(false);
            TextING75.SetActive(true);
            TextESP75.SetActive(false);
            TextING76.SetActive(true);
            TextESP76.SetActive(false);
            TextING77.SetActive(true);
            TextESP77.SetActive(false);
            TextING78.SetActive(true);
            TextESP78.SetActive(false);
            TextING79.SetActive(true);
            TextESP79.SetActive(false);
            TextING80.SetActive(true);
            TextESP80.SetActive(false);
            TextING81.SetActive(true);
            TextESP81.SetActive(false);
            TextING82.SetActive(true);
            TextESP82.SetActive(false);
            TextING83.SetActive(true);
            TextESP83.SetActive(false);
            TextING84.SetActive(true);
            TextESP84.SetActive(false);
            TextING85.SetActive(true);
            TextESP85.SetActive(false);
            TextING86.SetActive(true);
            TextESP86.SetActive(false);
            TextING87.SetActive(true);
            TextESP87.SetActive(false);
            TextING88.SetActive(true);
            TextESP88.SetActive(false);
            TextING89.SetActive(true);
            TextESP89.SetActive(false);
            TextING90.SetActive(true);
            TextESP90.SetActive(false);
            TextING91.SetActive(true);
            TextESP91.SetActive(false);
            TextING92.SetActive(true);
            TextESP92.SetActive(false);
            TextING93.SetActive(true);
            TextESP93.SetActive(false);
            TextING94.SetActive(true);
            TextESP94.SetActive(false);
            TextING95.SetActive(true);
            TextESP95.SetActive(false);
            TextING96.SetActive(true);
            TextESP96.SetActive(false);
            TextING97.SetActive(true);
            TextESP97.SetActive(false);
            TextING98.SetActive(true);
            TextESP98.SetActive(false);
            TextING99.SetActive(true);
            TextESP99.SetActive(false);
            // Suffixes continue past 100 with the same one-to-one mapping. The number in the field
            // name is the only link between an ING object and its ESP partner, so both lines of a
            // pair must use the same number.
            TextING100.SetActive(true);
            TextESP100.SetActive(false);
            TextING101.SetActive(true);
            TextESP101.SetActive(false);
            TextING102.SetActive(true);
            TextESP102.SetActive(false);
            TextING103.SetActive(true);
            TextESP103.SetActive(false);
            TextING104.SetActive(true);
            TextESP104.SetActive(false);
            TextING105.SetActive(true);
            TextESP105.SetActive(false);
            TextING106.SetActive(true);
            TextESP106.SetActive(false);
            TextING107.SetActive(true);
            TextESP107.SetActive(false);
            TextING108.SetActive(true);
            TextESP108.SetActive(false);
            TextING109.SetActive(true);
            TextESP109.SetActive(false);
            TextING110.SetActive(true);
            TextESP110.SetActive(false);
            TextING111.SetActive(true);
            TextESP111.SetActive(false);
            TextING112.SetActive(true);
            TextESP112.SetActive(false);
            TextING113.SetActive(true);
            TextESP113.SetActive(false);
            TextING114.SetActive(true);
            TextESP114.SetActive(false);
            TextING115.SetActive(true);
            TextESP115.SetActive(false);
            TextING116.SetActive(true);
            TextESP116.SetActive(false);
            TextING117.SetActive(true);
            TextESP117.SetActive(false);
            TextING118.SetActive(true);
            TextESP118.SetActive(false);
            TextING119.SetActive(true);
            TextESP119.SetActive(false);
            TextING120.SetActive(true);
            TextESP120.SetActive(false);
            TextING121.SetActive(true);
            TextESP121.SetActive(false);
            TextING122.SetActive(true);
            TextESP122.SetActive(false);
            TextING123.SetActive(true);
            TextESP123.SetActive(false);
            TextING124.SetActive(true);
            TextESP124.SetActive(false);
            TextING125.SetActive(true);
            TextESP125.SetActive(false);
            TextING126.SetActive(true);
            TextESP126.SetActive(false);
            TextING127.SetActive(true);
            TextESP127.SetActive(false);
            TextING128.SetActive(true);
            TextESP128.SetActive(false);
            TextING129.SetActive(true);
            TextESP129.SetActive(false);
            TextING130.SetActive(true);
            TextESP130.SetActive(false);
            TextING131.SetActive(true);
            TextESP131.SetActive(false);
            TextING132.SetActive(true);
            TextESP132.SetActive(false);
            TextING133.SetActive(true);
            TextESP133.SetActive(false);
            TextING134.SetActive(true);
            TextESP134.SetActive(false);
            TextING135.SetActive(true);
            TextESP135.SetActive(false);
            // This is the last complete pair in this branch.
            TextING136.SetActive(true);
            TextESP136.SetActive(false);
            // Only TextING137 is switched here, because there is no ESP counterpart to hide.
            TextING137.SetActive(true);



        }
        // Case 1 mirrors case 0 line for line, with every state inverted. Any other value, such as
        // 2 or -1, matches neither block, so Update changes nothing and the objects keep the
        // states set in the scene or by the last value that did match.
        if (langaugeINT == 1)
        {
            // The ESP object of each pair is shown and the ING one hidden. The pairs again run by
            // suffix, from the unsuffixed pair up to 136.
            TextING.SetActive(false);
            // Reactivating a parent brings back only those children whose own active flag is set;
            // a child switched off separately stays hidden.
            TextESP.SetActive(true);

            TextING1.SetActive(false);
            TextESP1.SetActive(true);


            // Pairs 2 to 136 follow. This list must cover exactly the same fields as the case 0
            // list, so that moving between the two values flips every pair.
            TextING2.SetActive(false);
            TextESP2.SetActive(true);
            TextING3.SetActive(false);
            TextESP3.SetActive(true);
            TextING4.SetActive(false);
            TextESP4.SetActive(true);
            TextING5.SetActive(false);
            TextESP5.SetActive(true);
            TextING6.SetActive(false);
            TextESP6.SetActive(true);
            TextING7.SetActive(false);
            TextESP7.SetActive(true);
            TextING8.SetActive(false);
            TextESP8.SetActive(true);
            TextING9.SetActive(false);
            TextESP9.SetActive(true);
            TextING10.SetActive(false);
            TextESP10.SetActive(true);
            TextING11.SetActive(false);
            TextESP11.SetActive(true);
            TextING12.SetActive(false);
            TextESP12.SetActive(true);
            TextING13.SetActive(false);
            TextESP13.SetActive(true);
            TextING14.SetActive(false);
            TextESP14.SetActive(true);
            TextING15.SetActive(false);
            TextESP15.SetActive(true);
            TextING16.SetActive(false);
            TextESP16.SetActive(true);
            TextING17.SetActive(false);
            TextESP17.SetActive(true);
            TextING18.SetActive(false);
            TextESP18.SetActive(true);
            TextING19.SetActive(false);
            TextESP19.SetActive(true);
            TextING20.SetActive(false);
            TextESP20.SetActive(true);
            TextING21.SetActive(false);
            TextESP21.SetActive(true);
            TextING22.SetActive(false);
            TextESP22.SetActive(true);
            TextING23.SetActive(false);
            TextESP23.SetActive(true);
            TextING24.SetActive(false);
            TextESP24.SetActive(true);
            TextING25.SetActive(false);
            TextESP25.SetActive(true);
            TextING26.SetActive(false);
            TextESP26.SetActive(true);
            TextING27.SetActive(false);
            TextESP27.SetActive(true);
            TextING28.SetActive(false);
            TextESP28.SetActive(true);
            TextING29.SetActive(false);
            TextESP29.SetActive(true);
            TextING30.SetActive(false);
            TextESP30.SetActive(true);
            TextING31.SetActive(false);
            TextESP31.SetActive(true);
            TextING32.SetActive(false);
            TextESP32.SetActive(true);
            TextING33.SetActive(false);
            TextESP33.SetActive(true);
            TextING34.SetActive(false);
            TextESP34.SetActive(true);
            TextING35.SetActive(false);
            TextESP35.SetActive(true);
            TextING36.SetActive(false);
            TextESP36.SetActive(true);
            TextING37.SetActive(false);
            TextESP37.SetActive(true);
            TextING38.SetActive(false);
            TextESP38.SetActive(true);
            TextING39.SetActive(false);
            TextESP39.SetActive(true);
            TextING40.SetActive(false);
            TextESP40.SetActive(true);
            TextING41.SetActive(false);
            TextESP41.SetActive(true);
            TextING42.SetActive(false);
            TextESP42.SetActive(true);
            TextING43.SetActive(false);
            TextESP43.SetActive(true);
            TextING44.SetActive(false);
            TextESP44.SetActive(true);
            TextING45.SetActive(false);
            TextESP45.SetActive(true);
            TextING46.SetActive(false);
            TextESP46.SetActive(true);
            TextING47.SetActive(false);
            TextESP47.SetActive(true);
            TextING48.SetActive(false);
            TextESP48.SetActive(true);
            TextING49.SetActive(false);
            TextESP49.SetActive(true);
            TextING50.SetActive(false);
            TextESP50.SetActive(true);
            TextING51.SetActive(false);
            TextESP51.SetActive(true);
            TextING52.SetActive(false);
            TextESP52.SetActive(true);
            TextING53.SetActive(false);
            TextESP53.SetActive(true);
            TextING54.SetActive(false);
            TextESP54.SetActive(true);
            TextING55.SetActive(false);
            TextESP55.SetActive(true);
            TextING56.SetActive(false);
            TextESP56.SetActive(true);
            TextING57.SetActive(false);
            TextESP57.SetActive(true);
            TextING58.SetActive(false);
            TextESP58.SetActive(true);
            TextING59.SetActive(false);
            TextESP59.SetActive(true);
            TextING60.SetActive(false);
            TextESP60.SetActive(true);
            TextING61.SetActive(false);
            TextESP61.SetActive(true);
            TextING62.SetActive(false);
            TextESP62.SetActive(true);
            TextING63.SetActive(false);
            TextESP63.SetActive(true);
            TextING64.SetActive(false);
            TextESP64.SetActive(true);
            TextING65.SetActive(false);
            TextESP65.SetActive(true);
            TextING66.SetActive(false);
            TextESP66.SetActive(true);
            TextING67.SetActive(false);
            TextESP67.SetActive(true);
            TextING68.SetActive(false);
            TextESP68.SetActive(true);
            TextING69.SetActive(false);
            TextESP69.SetActive(true);
            TextING70.SetActive(false);
            TextESP70.SetActive(true);
            TextING71.SetActive(false);
            TextESP71.SetActive(true);
            TextING72.SetActive(false);
            TextESP72.SetActive(true);
            TextING73.SetActive(false);
            TextESP73.SetActive(true);
            TextING74.SetActive(false);
            TextESP74.SetActive(true);
            TextING75.SetActive(false);
            TextESP75.SetActive(true);
            TextING76.SetActive(false);
            TextESP76.SetActive(true);
            TextING77.SetActive(false);
            TextESP77.SetActive(true);
            TextING78.SetActive(false);
            TextESP78.SetActive(true);
            TextING79.SetActive(false);
            TextESP79.SetActive(true);
            TextING80.SetActive(false);
            TextESP80.SetActive(true);
            TextING81.SetActive(false);
            TextESP81.SetActive(true);
            TextING82.SetActive(false);
            TextESP82.SetActive(true);
            TextING83.SetActive(false);
            TextESP83.SetActive(true);
            TextING84.SetActive(false);
            TextESP84.SetActive(true);
            TextING85.SetActive(false);
            TextESP85.SetActive(true);
            TextING86.SetActive(false);
            TextESP86.SetActive(true);
            TextING87.SetActive(false);
            TextESP87.SetActive(true);
            TextING88.SetActive(false);
            TextESP88.SetActive(true);
            TextING89.SetActive(false);
            TextESP89.SetActive(true);
            TextING90.SetActive(false);
            TextESP90.SetActive(true);
            TextING91.SetActive(false);
            TextESP91.SetActive(true);
            TextING92.SetActive(false);
            TextESP92.SetActive(true);
            TextING93.SetActive(false);
            TextESP93.SetActive(true);
            TextING94.SetActive(false);
            TextESP94.SetActive(true);
            TextING95.SetActive(false);
            TextESP95.SetActive(true);
            TextING96.SetActive(false);
            TextESP96.SetActive(true);
            TextING97.SetActive(false);
            TextESP97.SetActive(true);
            TextING98.SetActive(false);
            TextESP98.SetActive(true);
            TextING99.SetActive(false);
            TextESP99.SetActive(true);
            // As in the case 0 branch, pairs above 100 follow the same suffix mapping. A suffix
            // that is missing in only one branch would leave that pair stuck in its last state
            // after a switch.
            TextING100.SetActive(false);
            TextESP100.SetActive(true);
            TextING101.SetActive(false);
            TextESP101.SetActive(true);
            TextING102.SetActive(false);
            TextESP102.SetActive(true);
            TextING103.SetActive(false);
            TextESP103.SetActive(true);
            TextING104.SetActive(false);
            TextESP104.SetActive(true);
            TextING105.SetActive(false);
            TextESP105.SetActive(true);
            TextING106.SetActive(false);
            TextESP106.SetActive(true);
            TextING107.SetActive(false);
            TextESP107.SetActive(true);
            TextING108.SetActive(false);
            TextESP108.SetActive(true);
            TextING109.SetActive(false);
            TextESP109.SetActive(true);
            TextING110.SetActive(false);
            TextESP110.SetActive(true);
            TextING111.SetActive(false);
            TextESP111.SetActive(true);
            TextING112.SetActive(false);
            TextESP112.SetActive(true);
            TextING113.SetActive(false);
            TextESP113.SetActive(true);
            TextING114.SetActive(false);
            TextESP114.SetActive(true);
            TextING115.SetActive(false);
            TextESP115.SetActive(true);
            TextING116.SetActive(false);
            TextESP116.SetActive(true);
            TextING117.SetActive(false);
            TextESP117.SetActive(true);
            TextING118.SetActive(false);
            TextESP118.SetActive(true);
            TextING119.SetActive(false);
            TextESP119.SetActive(true);
            TextING120.SetActive(false);
            TextESP120.SetActive(true);
            TextING121.SetActive(false);
            TextESP121.SetActive(true);
            TextING122.SetActive(false);
            TextESP122.SetActive(true);
            TextING123.SetActive(false);
            TextESP123.SetActive(true);
            TextING124.SetActive(false);
            TextESP124.SetActive(true);
            TextING125.SetActive(false);
            TextESP125.SetActive(true);
            TextING126.SetActive(false);
            TextESP126.SetActive(true);
            TextING127.SetActive(false);
            TextESP127.SetActive(true);
            TextING128.SetActive(false);
            TextESP128.SetActive(true);
            TextING129.SetActive(false);
            TextESP129.SetActive(true);
            TextING130.SetActive(false);
            TextESP130.SetActive(true);
            TextING131.SetActive(false);
            TextESP131.SetActive(true);
            TextING132.SetActive(false);
            TextESP132.SetActive(true);
            TextING133.SetActive(false);
            TextESP133.SetActive(true);
            TextING134.SetActive(false);
            TextESP134.SetActive(true);
            TextING135.SetActive(false);
            TextESP135.SetActive(true);
            TextING136.SetActive(false);
            TextESP136.SetActive(true);
            // TextING137 is only hidden in this case, and nothing replaces it, so its content is
            // absent while langaugeINT is 1.
            TextING137.SetActive(false);



        }



    }
}
