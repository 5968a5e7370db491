/*
 * Checks whether a played word appears in a word list split across many text resources, and
 * reports a hit by calling WordIsGood on the Candy component of the scene object named "Candy".
 * Start fills one TextAsset field per resource through Resources.Load, and CheckWord reads those
 * fields later, so Start must have run before CheckWord is used. CheckWord picks one resource from
 * the word's length and its first one to three letters, splits that resource into lines, and
 * compares each line with the word. Nothing is cached between calls, and a word that is not found
 * produces no call and no other signal.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A MonoBehaviour, so it must sit on a GameObject in a loaded scene for Unity to call Start on it.
/// The TextAsset fields are public, so Unity serializes them and shows them in the Inspector, but
/// Start overwrites every one of them with a Resources.Load result. Values set in the Inspector
/// therefore only matter if CheckWord runs before Start. CheckWord searches the two- and
/// three-letter range fields for words of up to eight characters, and the nine_ fields for words of
/// nine characters or more.
/// </summary>
public class Dictionary : MonoBehaviour
{
    // Declare all the dictionary parts as Unity text files
    public TextAsset aa_ad, 
                    ae_al, 
                    am_an,
                    ao_as, 
                    at_az,
                    ba_bd,
                    be_bh,
                    bi_bl,
                    bo_bo,
                    br_br,
                    bu_by,
                    cab_can,
                    cap_caz,
                    ce_che,
                    chi_ci,
                    cl_col,
                    com_cor,
                    cos_ct,
                    cu_cz,
                    da_da,
                    de_de,
                    dh_di,
                    dj_dr,
                    du_dy,
                    ea_em,
                    en_er,
                    es_ey,
                    fa_fe,
                    fi_fj,
                    fl_fl,
                    fo_fr,
                    fu_fy,
                    ga_ge,
                    gh_gn,
                    go_gr,
                    gu_gy,
                    ha_ha,
                    he_hi,
                    hm_hy,
                    ia_im,
                    in_iz,
                    j_j,
                    k_k,
                    la_la,
                    le_li, 
                    ll_ly,
                    ma_mb,
                    me_me,
                    mh_mi,
                    mm_mo,
                    mr_my,
                    na_ni,
                    no_ny,                 
                    oa_oo,
                    op_ot,
                    ou_oz,
                    pa_pa,
                    pe_pe,
                    pf_pi,
                    pl_po,
                    pr_pr,
                    ps_py,
                    q_q,
                    ra_ra,
                    rea_ref,
                    reg_rer,
                    res_rez,
                    rh_ro,
                    ru_ry,
                    sa_sa,
                    sc_sc,
                    se_se,
                    sf_sh,
                    si_sk,
                    sl_sn,
                    so_so,
                    sp_sp,
                    sq_st,
                    su_sy,
                    ta_ta,
                    te_te,
                    th_tm,
                    to_to,
                    tr_tr,
                    ts_tz,
                    ub_un,
                    up_ux,
                    va_ve,
                    vi_vy,
                    wa_we,
                    wh_wi,
                    wo_wy,
                    x_z,
                    nine_a,
                    nine_b,
                    nine_c,
                    nine_d,
                    nine_e,
                    nine_f,
                    nine_g,
                    nine_h,
                    nine_i,
                    nine_jkl,
                    nine_m,
                    nine_n,
                    nine_o,
                    nine_p,
                    nine_qr,
                    nine_s,
                    nine_t,
                    nine_uvwxyz;

    /// <summary>
    /// Looks up wrd in one resource and calls WordIsGood once if a whole line equals it. It returns
    /// nothing, so callers learn about a hit only through that call, and a miss has no effect. wrd
    /// must not be null, because wrd.Length is read first and would throw a NullReferenceException.
    /// An empty string passes the length test but starts with none of the prefixes, so it is never
    /// searched. Uppercase letters also keep a word out of every branch, because all prefixes are
    /// lowercase and StartsWith is case-sensitive, so "Cat" matches nothing while "cat" is
    /// searched.
    /// </summary>
    public void CheckWord (string wrd)
    {

        // Words of 0 to 8 characters use the prefix-split resources. The later test, wrd.Length >
        // 8, is the exact complement, so every non-null word falls into exactly one of the two
        // sections. For example, "dinosaur" has 8 letters and is checked here in the dh-di branch,
        // while "dinosaurs" has 9 and goes to nine_d. The branches inside are separate if
        // statements, not else-if, so every condition is evaluated even after a match. Their
        // prefix lists do not overlap, so a word is searched in at most one resource.
        if (wrd.Length < 9)
        {

            // A word enters this branch when its first two letters are aa, ab, ac or ad.
            // StartsWith is also true when the prefix equals the whole word, so the two-letter
            // word "ad" is searched here too. A one-letter word such as "a" is shorter than every
            // prefix here and skips the branch. Among the short-word branches, only those with
            // one-letter prefixes (j, k, q, x, y, z) can accept a one-letter word.
            if (wrd.StartsWith("aa") || wrd.StartsWith("ab") || wrd.StartsWith("ac") || wrd.StartsWith("ad"))
            {
                // The whole resource text is split into lines on every call. Splitting on both
                // '\r' and '\n' with RemoveEmptyEntries handles Windows and Unix line endings the
                // same way. The text "aback\r\nabbey\r\n" yields ["aback", "abbey"]. Without
                // RemoveEmptyEntries, the empty piece between each '\r' and '\n', and the one
                // after the last break, would also appear as records. Spaces or tabs on a line are
                // kept, so a line "abbey " would not equal "abbey". If aa_ad is null, reading
                // .text throws before any comparison is made.
                string[] records = aa_ad.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                // done guards against duplicate lines. If the resource lists the word twice, the
                // first match calls WordIsGood and sets done, and the second match is skipped. One
                // CheckWord call therefore reports a word at most once. The flag is local to this
                // branch, and every other branch declares its own, starting at false.
                bool done = false;
                // The loop does not stop at a match; it always walks the remaining records. A
                // lookup therefore costs one comparison per line of the chosen resource whether or
                // not the word was found, and done is what prevents further calls.
                foreach (string s in records)
                {
                    // string.Equals(string) is an ordinal, case-sensitive comparison of the full
                    // strings, so only an exact whole-line match counts. "abbe" does not match the
                    // line "abbey", and "Abbey" does not match "abbey".
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            // On a match, the scene is searched for an active GameObject named
                            // exactly "Candy", and its Candy component receives the WordIsGood
                            // call. GameObject.Find returns null when no active object has that
                            // name, and GetComponent returns null when the object has no Candy
                            // component. Either case throws a NullReferenceException here, so such
                            // an object must exist and be active whenever a listed word is
                            // checked. The search runs at most once per CheckWord call, because
                            // only one branch can match and done stops repeats.
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Eight prefixes, ae through al, share ae_al. A word like "ahead" reaches this branch
            // because "ahead".StartsWith("ah") is true, and it is then compared against the lines
            // of ae_al only.
            if (wrd.StartsWith("ae") || wrd.StartsWith("af") || wrd.StartsWith("ag") || wrd.StartsWith("ah") || wrd.StartsWith("ai") || wrd.StartsWith("aj") || wrd.StartsWith("ak") || wrd.StartsWith("al"))
            {
            // Same split as the first branch; each branch re-reads and re-splits its own resource
            // text instead of sharing a parsed list.
            string[] records = ae_al.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // am and an share am_an, so "mango" does not come here but "angle" does. The body
            // repeats the search of the first branch, so any change to how matching works has to
            // be made in every branch, not just one.
            if (wrd.StartsWith("am") || wrd.StartsWith("an"))
            {
                string[] records = am_an.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ao through as map to ao_as. "art" fails the three earlier a-branches because its
            // first two letters are "ar", and it matches here.
            if (wrd.StartsWith("ao") || wrd.StartsWith("ap") || wrd.StartsWith("aq") || wrd.StartsWith("ar") || wrd.StartsWith("as"))
            {
                string[] records = ao_as.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // at through az map to at_az. Together the five a-branches cover every second letter
            // from a to z, so each short word made of lowercase letters that starts with a is
            // searched in exactly one of them; "away" lands here via "aw".
            if (wrd.StartsWith("at") || wrd.StartsWith("au") || wrd.StartsWith("av") || wrd.StartsWith("aw")|| wrd.StartsWith("ax") || wrd.StartsWith("ay") || wrd.StartsWith("az"))
            {
                string[] records = at_az.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ba and bd share ba_bd. "bad" matches via "ba" and is compared against that resource
            // alone.
            if (wrd.StartsWith("ba") || wrd.StartsWith("bd"))
            {
            string[] records = ba_bd.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // be and bh share be_bh. "bent" matches via "be", and the two-letter word "be" itself
            // is also searched here.
            if (wrd.StartsWith("be") || wrd.StartsWith("bh"))
            {
                string[] records = be_bh.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // bi and bl share bi_bl. "blue" matches via "bl", and "bird" via "bi".
            if (wrd.StartsWith("bi") || wrd.StartsWith("bl"))
            {
                string[] records = bi_bl.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // bo has a resource of its own. "bone" is checked only against bo_bo, and so is the
            // three-letter word "box".
            if (wrd.StartsWith("bo"))
            {
            string[] records = bo_bo.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // br has its own resource as well. "brick" and "bread" are both searched in br_br and
            // nowhere else.
            if (wrd.StartsWith("br"))
            {
            string[] records = br_br.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // bu, bw and by share bu_by. "busy" matches via "bu", and the two-letter "by" matches
            // because a prefix equal to the whole word counts.
            if (wrd.StartsWith("bu") || wrd.StartsWith("bw") || wrd.StartsWith("by"))
            {
                string[] records = bu_by.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // The ca words are split by their third letter. cab through can go to cab_can, and the
            // next branch takes cap and car through caz. Tracing "cat": every test here fails
            // because the third letter t is not in b to n, then "cat".StartsWith("cat") succeeds
            // in the next branch, so cap_caz is searched. The two-letter word "ca" is shorter than
            // all of these prefixes and enters neither branch.
            if (wrd.StartsWith("cab") || wrd.StartsWith("cac") || wrd.StartsWith("cad") || wrd.StartsWith("cae") || wrd.StartsWith("caf") || wrd.StartsWith("cag") || wrd.StartsWith("cah") || wrd.StartsWith("cai") || wrd.StartsWith("caj") || wrd.StartsWith("cak") || wrd.StartsWith("cal") || wrd.StartsWith("cam") || wrd.StartsWith("can"))
            {
            string[] records = cab_can.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Second half of the ca split. "cart" matches via "car" and "cave" via "cav", both
            // searched in cap_caz.
            if (wrd.StartsWith("cap") || wrd.StartsWith("car") || wrd.StartsWith("cas") || wrd.StartsWith("cat") || wrd.StartsWith("cau") || wrd.StartsWith("cav") || wrd.StartsWith("caw") || wrd.StartsWith("cay") || wrd.StartsWith("caz"))
            {
            string[] records = cap_caz.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ce and the three-letter prefixes cha and che share ce_che, while the other ch words
            // go to chi_ci in the next branch. "chat" matches "cha" here. "chip" fails all three
            // tests (it starts with neither "ce", "cha" nor "che") and is picked up by the chi
            // branch.
            if (wrd.StartsWith("ce") || wrd.StartsWith("cha") || wrd.StartsWith("che"))
            {
                string[] records = ce_che.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Mixes three-letter ch prefixes with the two-letter ci. "chop" matches via "cho" and
            // "city" via "ci"; both are searched in chi_ci.
            if (wrd.StartsWith("chi") || wrd.StartsWith("chl") || wrd.StartsWith("cho") || wrd.StartsWith("chr") || wrd.StartsWith("cht") || wrd.StartsWith("chu") || wrd.StartsWith("chy") || wrd.StartsWith("ci"))
            {
            string[] records = chi_ci.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // cl plus coa through col share cl_col. The co words are split by their third letter
            // across this branch and the next two. "cold" ends here via "col", "come" goes to
            // com_cor via "com", and "cost" goes to cos_ct via "cos".
            if (wrd.StartsWith("cl") || wrd.StartsWith("coa") || wrd.StartsWith("cob") || wrd.StartsWith("coc") || wrd.StartsWith("cod") || wrd.StartsWith("coe") || wrd.StartsWith("cof") || wrd.StartsWith("cog") || wrd.StartsWith("coh") || wrd.StartsWith("coi") || wrd.StartsWith("coj") || wrd.StartsWith("cok") || wrd.StartsWith("col"))
            {
            string[] records = cl_col.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // com through cor share com_cor. "cook" matches via "coo" and "core" via "cor".
            if (wrd.StartsWith("com") || wrd.StartsWith("con") || wrd.StartsWith("coo") || wrd.StartsWith("cop") || wrd.StartsWith("coq") || wrd.StartsWith("cor"))
            {
            string[] records = com_cor.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // cos through coz, plus the two-letter cr and ct, share cos_ct. "crab" matches via
            // "cr", and "cozy" via "coz".
            if (wrd.StartsWith("cos") || wrd.StartsWith("cot") || wrd.StartsWith("cou") || wrd.StartsWith("cov") || wrd.StartsWith("cow") || wrd.StartsWith("cox") || wrd.StartsWith("coy") || wrd.StartsWith("coz") || wrd.StartsWith("cr") || wrd.StartsWith("ct"))
            {
                string[] records = cos_ct.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // cu, cw, cy and cz share cu_cz. "cute" matches via "cu".
            if (wrd.StartsWith("cu") || wrd.StartsWith("cw") || wrd.StartsWith("cy") || wrd.StartsWith("cz"))
            {
            string[] records = cu_cz.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // da has its own resource. "date" is compared only against da_da.
            if (wrd.StartsWith("da"))
            {
            string[] records = da_da.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // de has its own resource. "deep" is compared only against de_de.
            if (wrd.StartsWith("de"))
            {
            string[] records = de_de.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // dh and di share dh_di. "dish" matches via "di", and the 8-letter "dinosaur" is still
            // searched here, since the length test sends it to this section.
            if (wrd.StartsWith("dh") || wrd.StartsWith("di"))
            {
            string[] records = dh_di.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // dj, do and dr share dj_dr. "door" matches via "do" and "drum" via "dr".
            if (wrd.StartsWith("dj") || wrd.StartsWith("do") || wrd.StartsWith("dr"))
            {
                string[] records = dj_dr.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // du, dw and dy share du_dy. "duck" matches via "du".
            if (wrd.StartsWith("du") || wrd.StartsWith("dw") || wrd.StartsWith("dy"))
            {
            string[] records = du_dy.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Thirteen two-letter prefixes, ea through em, share ea_em. "egg" matches via "eg",
            // and the two-letter "em" itself is searched here too.
            if (wrd.StartsWith("ea") || wrd.StartsWith("eb") || wrd.StartsWith("ec") || wrd.StartsWith("ed") || wrd.StartsWith("ee") || wrd.StartsWith("ef") || wrd.StartsWith("eg") || wrd.StartsWith("eh") || wrd.StartsWith("ei") || wrd.StartsWith("ej") || wrd.StartsWith("ek") || wrd.StartsWith("el") || wrd.StartsWith("em"))
            {
            string[] records = ea_em.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // en through er share en_er. "error" matches via "er" and "enter" via "en".
            if (wrd.StartsWith("en") || wrd.StartsWith("eo") || wrd.StartsWith("ep") || wrd.StartsWith("eq") || wrd.StartsWith("er"))
            {
                string[] records = en_er.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // es through ey share es_ey. "exit" matches via "ex".
            if (wrd.StartsWith("es") || wrd.StartsWith("et") || wrd.StartsWith("eu") || wrd.StartsWith("ev") || wrd.StartsWith("ew") || wrd.StartsWith("ex") || wrd.StartsWith("ey"))
            {
                string[] records = es_ey.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // fa and fe share fa_fe. "farm" matches via "fa".
            if (wrd.StartsWith("fa") || wrd.StartsWith("fe"))
            {
            string[] records = fa_fe.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // fi and fj share fi_fj. "fish" matches via "fi".
            if (wrd.StartsWith("fi") || wrd.StartsWith("fj"))
            {
                string[] records = fi_fj.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // fl has its own resource. "flag" is compared only against fl_fl.
            if (wrd.StartsWith("fl"))
            {
            string[] records = fl_fl.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // fo and fr share fo_fr. "frog" matches via "fr" and "fork" via "fo".
            if (wrd.StartsWith("fo") || wrd.StartsWith("fr"))
            {
            string[] records = fo_fr.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // fu and fy share fu_fy. "fun" matches via "fu".
            if (wrd.StartsWith("fu") || wrd.StartsWith("fy"))
            {
            string[] records = fu_fy.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ga and ge share ga_ge. "gate" matches via "ga".
            if (wrd.StartsWith("ga") || wrd.StartsWith("ge"))
            {
            string[] records = ga_ge.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // gh, gi, gl and gn share gh_gn. "glad" matches via "gl".
            if (wrd.StartsWith("gh") || wrd.StartsWith("gi") || wrd.StartsWith("gl") || wrd.StartsWith("gn"))
            {
                string[] records = gh_gn.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // go and gr share go_gr. "green" matches via "gr", and the two-letter "go" itself is
            // searched here too.
            if (wrd.StartsWith("go") || wrd.StartsWith("gr"))
            {
            string[] records = go_gr.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // gu, gw and gy share gu_gy. "gym" matches via "gy".
            if (wrd.StartsWith("gu") || wrd.StartsWith("gw") || wrd.StartsWith("gy"))
            {
                string[] records = gu_gy.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ha has its own resource. "hat" is compared only against ha_ha.
            if (wrd.StartsWith("ha"))
            {
            string[] records = ha_ha.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // he and hi share he_hi. "hill" matches via "hi".
            if (wrd.StartsWith("he") || wrd.StartsWith("hi"))
            {
            string[] records = he_hi.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // hm, ho, hu and hy share hm_hy. "home" matches via "ho".
            if (wrd.StartsWith("hm") || wrd.StartsWith("ho") || wrd.StartsWith("hu") || wrd.StartsWith("hy"))
            {
            string[] records = hm_hy.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Eleven two-letter prefixes from ia to im share ia_im. "idea" matches via "id", and
            // the two-letter "if" is searched here as well.
            if (wrd.StartsWith("ia") || wrd.StartsWith("ib") || wrd.StartsWith("ic") || wrd.StartsWith("id") || wrd.StartsWith("ie") || wrd.StartsWith("if") || wrd.StartsWith("ig") || wrd.StartsWith("ih") || wrd.StartsWith("ik") || wrd.StartsWith("il") || wrd.StartsWith("im"))
            {
            string[] records = ia_im.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // in through iz share in_iz. "iron" matches via "ir", and the two-letter "is" and "it"
            // are searched here too.
            if (wrd.StartsWith("in") || wrd.StartsWith("io") || wrd.StartsWith("ip") || wrd.StartsWith("ir") || wrd.StartsWith("is") || wrd.StartsWith("it") || wrd.StartsWith("iv") || wrd.StartsWith("iw") || wrd.StartsWith("ix") || wrd.StartsWith("iz"))
            {
            string[] records = in_iz.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Every short word starting with j goes to j_j, routed by its first letter only. This
            // includes the one-letter "j", one of the few short-word cases where a single letter
            // reaches a resource.
            if (wrd.StartsWith("j"))
            {
            string[] records = j_j.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Same first-letter routing for k. The 8-letter "keyboard" is searched here, while a
            // 9-letter k word goes to nine_jkl instead.
            if (wrd.StartsWith("k"))
            {
            string[] records = k_k.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // la has its own resource. "lamp" is compared only against la_la.
            if (wrd.StartsWith("la"))
            {
            string[] records = la_la.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // le and li share le_li. "lion" matches via "li".
            if (wrd.StartsWith("le") || wrd.StartsWith("li"))
            {
            string[] records = le_li.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ll, lo, lu, lw and ly share ll_ly. "long" matches via "lo".
            if (wrd.StartsWith("ll") || wrd.StartsWith("lo") || wrd.StartsWith("lu") || wrd.StartsWith("lw") || wrd.StartsWith("ly"))
            {
            string[] records = ll_ly.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ma and mb share ma_mb. "mat" matches via "ma".
            if (wrd.StartsWith("ma") || wrd.StartsWith("mb"))
            {
            string[] records = ma_mb.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // me has its own resource. "melt" is compared only against me_me.
            if (wrd.StartsWith("me"))
            {
            string[] records = me_me.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // mh and mi share mh_mi. "milk" matches via "mi".
            if (wrd.StartsWith("mh") || wrd.StartsWith("mi"))
            {
            string[] records = mh_mi.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // mm, mn and mo share mm_mo. "moon" matches via "mo".
            if (wrd.StartsWith("mm") || wrd.StartsWith("mn") || wrd.StartsWith("mo"))
            {
            string[] records = mm_mo.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // mr, mu and my share mr_my. "much" matches via "mu", and the two-letter "my" itself
            // is searched here too.
            if (wrd.StartsWith("mr") || wrd.StartsWith("mu") || wrd.StartsWith("my"))
            {
            string[] records = mr_my.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // na, ne, ng and ni share na_ni. "nest" matches via "ne".
            if (wrd.StartsWith("na") || wrd.StartsWith("ne") || wrd.StartsWith("ng") || wrd.StartsWith("ni"))
            {
            string[] records = na_ni.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // no, nu and ny route by two letters, but nth is a three-letter prefix. "nth" itself
            // and words beginning with it land here, while a word starting with "nt" followed by
            // another letter enters no branch. "nut" matches via "nu".
            if (wrd.StartsWith("no") || wrd.StartsWith("nth") || wrd.StartsWith("nu") || wrd.StartsWith("ny"))
            {
            string[] records = no_ny.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Prefixes oa through oo share oa_oo. "once" matches via "on", and the two-letter "of"
            // and "on" are searched here as well.
            if (wrd.StartsWith("oa") || wrd.StartsWith("ob") || wrd.StartsWith("oc") || wrd.StartsWith("oc") || wrd.StartsWith("od") || wrd.StartsWith("oe") || wrd.StartsWith("of") || wrd.StartsWith("og") || wrd.StartsWith("oh") || wrd.StartsWith("oi") || wrd.StartsWith("oj") || wrd.StartsWith("ok") || wrd.StartsWith("ol") || wrd.StartsWith("om") || wrd.StartsWith("on") || wrd.StartsWith("oo"))
            {
                string[] records = oa_oo.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // op through ot share op_ot. "other" matches via "ot" and "open" via "op".
            if (wrd.StartsWith("op") || wrd.StartsWith("oq") || wrd.StartsWith("or") || wrd.StartsWith("os") || wrd.StartsWith("ot"))
            {
                string[] records = op_ot.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ou through oz share ou_oz. "oven" matches via "ov".
            if (wrd.StartsWith("ou") || wrd.StartsWith("ov") || wrd.StartsWith("ow") || wrd.StartsWith("ox") || wrd.StartsWith("oy") || wrd.StartsWith("oz"))
            {
            string[] records = ou_oz.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // pa has its own resource. "park" is compared only against pa_pa.
            if (wrd.StartsWith("pa"))
            {
                string[] records = pa_pa.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // pe has its own resource. "pen" is compared only against pe_pe.
            if (wrd.StartsWith("pe"))
            {
            string[] records = pe_pe.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // pf, ph and pi share pf_pi. "pink" matches via "pi" and "photo" via "ph".
            if (wrd.StartsWith("pf") || wrd.StartsWith("ph") || wrd.StartsWith("pi"))
            {
                string[] records = pf_pi.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // pl, pn and po share pl_po. "plan" matches via "pl".
            if (wrd.StartsWith("pl") || wrd.StartsWith("pn") || wrd.StartsWith("po"))
            {
                string[] records = pl_po.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // pr has its own resource. "print" is compared only against pr_pr.
            if (wrd.StartsWith("pr"))
            {
            string[] records = pr_pr.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ps, pt, pu and py share ps_py. "puzzle" matches via "pu".
            if (wrd.StartsWith("ps") || wrd.StartsWith("pt") || wrd.StartsWith("pu") || wrd.StartsWith("py"))
            {
                string[] records = ps_py.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Every short word starting with q goes to q_q, routed by its first letter alone.
            // "quiz" lands here, and so does the one-letter "q".
            if (wrd.StartsWith("q"))
            {
            string[] records = q_q.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Only ra goes to ra_ra. re words fail this test because their second letter is e, and
            // the next three branches split them by their third letter. "rain" lands here.
            if (wrd.StartsWith("ra"))
            {
                string[] records = ra_ra.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // rea through ref share rea_ref. "read" matches via "rea". The two-letter "re" is
            // shorter than every three-letter re prefix and enters none of the three re branches.
            if (wrd.StartsWith("rea") || wrd.StartsWith("reb") || wrd.StartsWith("rec") || wrd.StartsWith("red") || wrd.StartsWith("ree") || wrd.StartsWith("ref"))
            {
            string[] records = rea_ref.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // reg through rer share reg_rer. "rely" matches via "rel" and "rent" via "ren".
            if (wrd.StartsWith("reg") || wrd.StartsWith("reh") || wrd.StartsWith("rei") || wrd.StartsWith("rej") || wrd.StartsWith("rek") || wrd.StartsWith("rel") || wrd.StartsWith("rem") || wrd.StartsWith("ren") || wrd.StartsWith("reo") || wrd.StartsWith("rep") || wrd.StartsWith("req") || wrd.StartsWith("rer"))
            {
            string[] records = reg_rer.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // res through rez share res_rez. "rest" matches via "res".
            if (wrd.StartsWith("res") || wrd.StartsWith("ret") || wrd.StartsWith("reu") || wrd.StartsWith("rev") || wrd.StartsWith("rew") || wrd.StartsWith("rex") || wrd.StartsWith("rey") || wrd.StartsWith("rez"))
            {
            string[] records = res_rez.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // rh, ri and ro share rh_ro. "road" matches via "ro".
            if (wrd.StartsWith("rh") || wrd.StartsWith("ri") || wrd.StartsWith("ro"))
            {
            string[] records = rh_ro.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ru and ry share ru_ry. "rust" matches via "ru".
            if (wrd.StartsWith("ru") || wrd.StartsWith("ry"))
            {
            string[] records = ru_ry.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // sa has its own resource. "salt" is compared only against sa_sa.
            if (wrd.StartsWith("sa"))
            {
            string[] records = sa_sa.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // sc has its own resource. "scarf" is compared only against sc_sc.
            if (wrd.StartsWith("sc"))
            {
            string[] records = sc_sc.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // se has its own resource. "seed" is compared only against se_se.
            if (wrd.StartsWith("se"))
            {
            string[] records = se_se.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // sf and sh share sf_sh. "shop" matches via "sh".
            if (wrd.StartsWith("sf") || wrd.StartsWith("sh"))
            {
            string[] records = sf_sh.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // si, sj and sk share si_sk. "sky" matches via "sk".
            if (wrd.StartsWith("si") || wrd.StartsWith("sj") || wrd.StartsWith("sk"))
            {
            string[] records = si_sk.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // sl, sm and sn share sl_sn. "snow" matches via "sn".
            if (wrd.StartsWith("sl") || wrd.StartsWith("sm") || wrd.StartsWith("sn"))
            {
            string[] records = sl_sn.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // so has its own resource. "soap" is compared only against so_so, and the two-letter
            // "so" too.
            if (wrd.StartsWith("so"))
            {
            string[] records = so_so.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // sp has its own resource. "spoon" is compared only against sp_sp.
            if (wrd.StartsWith("sp"))
            { 
            string[] records = sp_sp.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // sq, sr and st share sq_st. "star" matches via "st".
            if (wrd.StartsWith("sq") || wrd.StartsWith("sr") || wrd.StartsWith("st"))
            {
                string[] records = sq_st.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // su, sv, sw and sy share su_sy. "swim" matches via "sw".
            if (wrd.StartsWith("su") || wrd.StartsWith("sv") || wrd.StartsWith("sw") || wrd.StartsWith("sy"))
            {
                string[] records = su_sy.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ta has its own resource. "tail" is compared only against ta_ta.
            if (wrd.StartsWith("ta"))
            {
            string[] records = ta_ta.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // te has its own resource. "tent" is compared only against te_te.
            if (wrd.StartsWith("te"))
            {
            string[] records = te_te.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // th, ti and tm share th_tm. "time" matches via "ti" and "the" via "th".
            if (wrd.StartsWith("th") || wrd.StartsWith("ti") || wrd.StartsWith("tm"))
            {
            string[] records = th_tm.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // to has its own resource. "town" is compared only against to_to, along with the
            // two-letter "to".
            if (wrd.StartsWith("to"))
            {
            string[] records = to_to.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // tr has its own resource. "tree" is compared only against tr_tr.
            if (wrd.StartsWith("tr"))
            {
            string[] records = tr_tr.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // ts, tu, tw, ty and tz share ts_tz. "twig" matches via "tw".
            if (wrd.StartsWith("ts") || wrd.StartsWith("tu") || wrd.StartsWith("tw") || wrd.StartsWith("ty") || wrd.StartsWith("tz"))
            {
                string[] records = ts_tz.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Ten two-letter u prefixes from ub to un share ub_un. "undo" matches via "un".
            if (wrd.StartsWith("ub") || wrd.StartsWith("ud") || wrd.StartsWith("uf") || wrd.StartsWith("ug") || wrd.StartsWith("uh") || wrd.StartsWith("ui") || wrd.StartsWith("uk") || wrd.StartsWith("ul") || wrd.StartsWith("um") || wrd.StartsWith("un"))
            {
           string[] records = ub_un.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // up through ux share up_ux. "upset" matches via "up", and the two-letter "up" and
            // "us" themselves are searched here too.
            if (wrd.StartsWith("up") || wrd.StartsWith("ur") || wrd.StartsWith("us") || wrd.StartsWith("ut") || wrd.StartsWith("uv") || wrd.StartsWith("ux"))
            {
            string[] records = up_ux.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // va and ve share va_ve. "vase" matches via "va".
            if (wrd.StartsWith("va") || wrd.StartsWith("ve"))
            {
            string[] records = va_ve.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // vi, vo, vr, vu and vy share vi_vy. "visit" matches via "vi".
            if (wrd.StartsWith("vi") || wrd.StartsWith("vo") || wrd.StartsWith("vr") || wrd.StartsWith("vu") || wrd.StartsWith("vy"))
            {
            string[] records = vi_vy.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // wa and we share wa_we. "wall" matches via "wa", and the two-letter "we" itself is
            // searched here.
            if (wrd.StartsWith("wa") || wrd.StartsWith("we"))
            {
            string[] records = wa_we.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // wh and wi share wh_wi. "wind" matches via "wi".
            if (wrd.StartsWith("wh") || wrd.StartsWith("wi"))
            {
            string[] records = wh_wi.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // wo, wr, wu and wy share wo_wy. "word" matches via "wo".
            if (wrd.StartsWith("wo") || wrd.StartsWith("wr") || wrd.StartsWith("wu") || wrd.StartsWith("wy"))
            {
            string[] records = wo_wy.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Short x, y and z words are routed by first letter alone and all share x_z. "yes" and
            // "zoo" are compared against the same resource, and so are the one-letter words "x",
            // "y" and "z".
            if (wrd.StartsWith("x") || wrd.StartsWith("y") || wrd.StartsWith("z"))
            {
                string[] records = x_z.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
        }
        // Words of nine or more characters are routed by their first letter only, to the nine_
        // resources. The length test is the complement of the short section's, so a word never
        // reaches both sections. "chocolate" has 9 letters and is searched only in nine_c, even
        // though a shorter c word would have gone through the ca/ch/co splits.
        if (wrd.Length > 8)
        {
            // "alligator" (9 letters) starts with a and is compared only against nine_a. The
            // matching inside is the same split-and-compare with a done flag as in the short
            // section.
            if (wrd.StartsWith("a"))
            {
                // The resource is split with the same separators as the short section, so
                // long-word resources may use either line-ending style.
                string[] records = nine_a.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Long b words such as "butterfly" are compared only against nine_b.
            if (wrd.StartsWith("b"))
            {
                string[] records = nine_b.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Long c words such as "chocolate" are compared only against nine_c.
            if (wrd.StartsWith("c"))
            {
                string[] records = nine_c.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Long d words such as "dinosaurs" (9 letters) are compared only against nine_d, while
            // the 8-letter "dinosaur" stays in the short section.
            if (wrd.StartsWith("d"))
            {
                string[] records = nine_d.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Long e words such as "elephants" are compared only against nine_e.
            if (wrd.StartsWith("e"))
            {
            string[] records = nine_e.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            if (wrd.StartsWith("f"))
            {
            string[] records = nine_f.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            if (wrd.StartsWith("g"))
            {
            string[] records = nine_g.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            if (wrd.StartsWith("h"))
            {
            string[] records = nine_h.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            if (wrd.StartsWith("i"))
            {
            string[] records = nine_i.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // j, k and l share a single long-word resource, so "kangaroos" and "lightning" are
            // both compared against nine_jkl.
            if (wrd.StartsWith("j") || wrd.StartsWith("k") || wrd.StartsWith("l"))
            {
            string[] records = nine_jkl.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            if (wrd.StartsWith("m"))
            {
            string[] records = nine_m.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            if (wrd.StartsWith("n"))
            {
            string[] records = nine_n.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            if (wrd.StartsWith("o"))
            {
            string[] records = nine_o.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            if (wrd.StartsWith("p"))
            {
            string[] records = nine_p.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // q and r share one long-word resource, so "raspberry" is compared against nine_qr.
            if (wrd.StartsWith("q") || wrd.StartsWith("r"))
            {
            string[] records = nine_qr.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // Long s words such as "strawberry" are compared only against nine_s.
            if (wrd.StartsWith("s"))
            {
            string[] records = nine_s.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            if (wrd.StartsWith("t"))
            {
            string[] records = nine_t.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
            // The six letters u through z share the last long-word resource. "wonderful" (9
            // letters) is compared against nine_uvwxyz. A long word whose first character is not a
            // lowercase letter a to z matches none of these long-word branches and is never
            // searched.
            if (wrd.StartsWith("u") || wrd.StartsWith("v") || wrd.StartsWith("w")|| wrd.StartsWith("x")|| wrd.StartsWith("y") || wrd.StartsWith("z"))
            {
                string[] records = nine_uvwxyz.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

                bool done = false;
                foreach (string s in records)
                {
                    if (s.Equals(wrd))
                    {
                        if (!done) {
                            GameObject.Find("Candy").GetComponent<Candy>().WordIsGood();
                            done = true;
                        }
                    }
                }
                done = false;
            }
        }
    }

    // Use this for initialization
    void Start()
    {
        // Start runs once, before this component's first Update, and fills every TextAsset field
        // from Resources. Resources.Load takes a path relative to a folder named Resources,
        // without the file extension, so "Dictionary/aa-ad" can load a text file aa-ad inside
        // Resources/Dictionary. It returns null if no asset is found, and the "as TextAsset" cast
        // also gives null if the asset has another type. A null field makes CheckWord throw as
        // soon as the branch that uses it reads .text.
        aa_ad = Resources.Load("Dictionary/aa-ad") as TextAsset;
        ae_al = Resources.Load("Dictionary/ae-al") as TextAsset;
        am_an = Resources.Load("Dictionary/am-an") as TextAsset;
        ao_as = Resources.Load("Dictionary/ao-as") as TextAsset;
        at_az = Resources.Load("Dictionary/at-az") as TextAsset;
        ba_bd = Resources.Load("Dictionary/ba-bd") as TextAsset;
        be_bh = Resources.Load("Dictionary/be-bh") as TextAsset;
        bi_bl = Resources.Load("Dictionary/bi-bl") as TextAsset;
        bo_bo = Resources.Load("Dictionary/bo-bo") as TextAsset;
        br_br = Resources.Load("Dictionary/br-br") as TextAsset;
        bu_by = Resources.Load("Dictionary/bu-by") as TextAsset;
        // Resource names follow the field names, with '-' in place of '_', so cab_can loads
        // "cab-can". Adding a new range takes a field, a load line here and a matching prefix
        // branch in CheckWord, all kept in step.
        cab_can = Resources.Load("Dictionary/cab-can") as TextAsset;
        cap_caz = Resources.Load("Dictionary/cap-caz") as TextAsset;
        // ce-che pairs with the CheckWord branch that accepts ce, cha and che, so this resource's
        // contents must cover those prefixes for those words to be found.
        ce_che = Resources.Load("Dictionary/ce-che") as TextAsset;
        chi_ci = Resources.Load("Dictionary/chi-ci") as TextAsset;
        cl_col = Resources.Load("Dictionary/cl-col") as TextAsset;
        com_cor = Resources.Load("Dictionary/com-cor") as TextAsset;
        cos_ct = Resources.Load("Dictionary/cos-ct") as TextAsset;
        cu_cz = Resources.Load("Dictionary/cu-cz") as TextAsset;
        da_da = Resources.Load("Dictionary/da-da") as TextAsset;
        de_de = Resources.Load("Dictionary/de-de") as TextAsset;
        dh_di = Resources.Load("Dictionary/dh-di") as TextAsset;
        dj_dr = Resources.Load("Dictionary/dj-dr") as TextAsset;
        du_dy = Resources.Load("Dictionary/du-dy") as TextAsset;
        ea_em = Resources.Load("Dictionary/ea-em") as TextAsset;
        en_er = Resources.Load("Dictionary/en-er") as TextAsset;
        es_ey = Resources.Load("Dictionary/es-ey") as TextAsset;
        fa_fe = Resources.Load("Dictionary/fa-fe") as TextAsset;
        fi_fj = Resources.Load("Dictionary/fi-fj") as TextAsset;
        fl_fl = Resources.Load("Dictionary/fl-fl") as TextAsset;
        fo_fr = Resources.Load("Dictionary/fo-fr") as TextAsset;
        fu_fy = Resources.Load("Dictionary/fu-fy") as TextAsset;
        ga_ge = Resources.Load("Dictionary/ga-ge") as TextAsset;
        gh_gn = Resources.Load("Dictionary/gh-gn") as TextAsset;
        go_gr = Resources.Load("Dictionary/go-gr") as TextAsset;
        gu_gy = Resources.Load("Dictionary/gu-gy") as TextAsset;
        ha_ha = Resources.Load("Dictionary/ha-ha") as TextAsset;
        he_hi = Resources.Load("Dictionary/he-hi") as TextAsset;
        hm_hy = Resources.Load("Dictionary/hm-hy") as TextAsset;
        ia_im = Resources.Load("Dictionary/ia-im") as TextAsset;
        in_iz = Resources.Load("Dictionary/in-iz") as TextAsset;
        // Single-letter ranges such as j-j and k-k back the CheckWord branches that route by first
        // letter alone.
        j_j = Resources.Load("Dictionary/j-j") as TextAsset;
        k_k = Resources.Load("Dictionary/k-k") as TextAsset;
        la_la = Resources.Load("Dictionary/la-la") as TextAsset;
        le_li = Resources.Load("Dictionary/le-li") as TextAsset;
        ll_ly = Resources.Load("Dictionary/ll-ly") as TextAsset;
        ma_mb = Resources.Load("Dictionary/ma-mb") as TextAsset;
        me_me = Resources.Load("Dictionary/me-me") as TextAsset;
        mh_mi = Resources.Load("Dictionary/mh-mi") as TextAsset;
        mm_mo = Resources.Load("Dictionary/mm-mo") as TextAsset;
        mr_my = Resources.Load("Dictionary/mr-my") as TextAsset;
        na_ni = Resources.Load("Dictionary/na-ni") as TextAsset;
        no_ny = Resources.Load("Dictionary/no-ny") as TextAsset;
        oa_oo = Resources.Load("Dictionary/oa-oo") as TextAsset;
        op_ot = Resources.Load("Dictionary/op-ot") as TextAsset;
        ou_oz = Resources.Load("Dictionary/ou-oz") as TextAsset;
        pa_pa = Resources.Load("Dictionary/pa-pa") as TextAsset;
        pe_pe = Resources.Load("Dictionary/pe-pe") as TextAsset;
        pf_pi = Resources.Load("Dictionary/pf-pi") as TextAsset;
        pl_po = Resources.Load("Dictionary/pl-po") as TextAsset;
        pr_pr = Resources.Load("Dictionary/pr-pr") as TextAsset;
        ps_py = Resources.Load("Dictionary/ps-py") as TextAsset;
        q_q = Resources.Load("Dictionary/q-q") as TextAsset;
        ra_ra = Resources.Load("Dictionary/ra-ra") as TextAsset;
        // The three re resources back the third-letter split in CheckWord: rea-ref, reg-rer and
        // res-rez.
        rea_ref = Resources.Load("Dictionary/rea-ref") as TextAsset;
        reg_rer = Resources.Load("Dictionary/reg-rer") as TextAsset;
        res_rez = Resources.Load("Dictionary/res-rez") as TextAsset;
        rh_ro = Resources.Load("Dictionary/rh-ro") as TextAsset;
        ru_ry = Resources.Load("Dictionary/ru-ry") as TextAsset;
        sa_sa = Resources.Load("Dictionary/sa-sa") as TextAsset;
        sc_sc = Resources.Load("Dictionary/sc-sc") as TextAsset;
        se_se = Resources.Load("Dictionary/se-se") as TextAsset;
        sf_sh = Resources.Load("Dictionary/sf-sh") as TextAsset;
        si_sk = Resources.Load("Dictionary/si-sk") as TextAsset;
        sl_sn = Resources.Load("Dictionary/sl-sn") as TextAsset;
        so_so = Resources.Load("Dictionary/so-so") as TextAsset;
        sp_sp = Resources.Load("Dictionary/sp-sp") as TextAsset;
        sq_st = Resources.Load("Dictionary/sq-st") as TextAsset;
        su_sy = Resources.Load("Dictionary/su-sy") as TextAsset;
        ta_ta = Resources.Load("Dictionary/ta-ta") as TextAsset;
        te_te = Resources.Load("Dictionary/te-te") as TextAsset;
        th_tm = Resources.Load("Dictionary/th-tm") as TextAsset;
        to_to = Resources.Load("Dictionary/to-to") as TextAsset;
        tr_tr = Resources.Load("Dictionary/tr-tr") as TextAsset;
        ts_tz = Resources.Load("Dictionary/ts-tz") as TextAsset;
        ub_un = Resources.Load("Dictionary/ub-un") as TextAsset;
        up_ux = Resources.Load("Dictionary/up-ux") as TextAsset;
        va_ve = Resources.Load("Dictionary/va-ve") as TextAsset;
        vi_vy = Resources.Load("Dictionary/vi-vy") as TextAsset;
        wa_we = Resources.Load("Dictionary/wa-we") as TextAsset;
        wh_wi = Resources.Load("Dictionary/wh-wi") as TextAsset;
        wo_wy = Resources.Load("Dictionary/wo-wy") as TextAsset;
        // x-z serves the short x, y and z words together, matching the single CheckWord branch
        // that tests all three letters.
        x_z = Resources.Load("Dictionary/x-z") as TextAsset;
        // The nine- resources back the long-word section of CheckWord, which routes by first
        // letter only.
        nine_a = Resources.Load("Dictionary/nine-a") as TextAsset;
        nine_b = Resources.Load("Dictionary/nine-b") as TextAsset;
        nine_c = Resources.Load("Dictionary/nine-c") as TextAsset;
        nine_d = Resources.Load("Dictionary/nine-d") as TextAsset;
        nine_e = Resources.Load("Dictionary/nine-e") as TextAsset;
        nine_f = Resources.Load("Dictionary/nine-f") as TextAsset;
        nine_g = Resources.Load("Dictionary/nine-g") as TextAsset;
        nine_h = Resources.Load("Dictionary/nine-h") as TextAsset;
        nine_i = Resources.Load("Dictionary/nine-i") as TextAsset;
        // nine-jkl, like nine-qr and nine-uvwxyz, serves several first letters, matching the
        // combined long-word branches in CheckWord.
        nine_jkl = Resources.Load("Dictionary/nine-jkl") as TextAsset;
        nine_m = Resources.Load("Dictionary/nine-m") as TextAsset;
        nine_n = Resources.Load("Dictionary/nine-n") as TextAsset;
        nine_o = Resources.Load("Dictionary/nine-o") as TextAsset;
        nine_p = Resources.Load("Dictionary/nine-p") as TextAsset;
        nine_qr = Resources.Load("Dictionary/nine-qr") as TextAsset;
        nine_s = Resources.Load("Dictionary/nine-s") as TextAsset;
        nine_t = Resources.Load("Dictionary/nine-t") as TextAsset;
        // Last load; after Start returns, every field CheckWord can read has been set, to a
        // TextAsset or to null if its resource was missing.
        nine_uvwxyz = Resources.Load("Dictionary/nine-uvwxyz") as TextAsset;

    }

    // Update is called once per frame
    void Update()
    {

    }
}
