/*
 * Maps numbered entries 4678 to 4859 to strings through a static cache that is filled on demand,
 * and adds a long run of parameterless methods that each return their own identifier. Each StringN
 * getter reads er[N], and only while that slot is still null does it call es, which stores
 * "String" followed by N and returns it. So the first call fills the slot and later calls reuse
 * it. The start and length arguments form one unbroken sequence: each start equals the previous
 * start plus its length. The identifier methods use nameof, which is evaluated at compile time,
 * and they never read or write er. The class is partial, so its other declarations share the same
 * er.
 */
namespace a {
    internal partial class eg {

        /// <summary>
        /// Worked case: the first call sees er[4678] null and calls es(4678, 163169, 28), which
        /// stores and returns "String4678". Every later call stops at the ?? and returns the cached
        /// reference. 163169 + 28 = 163197, the start that String4679 passes.
        /// </summary>
        public static string String4678() {
            return er[4678] ?? es(4678, 163169, 28);
        }

        /// <summary>
        /// Length 3 here: 163197 + 3 = 163200 is String4680's start. The returned "String4679" is
        /// still ten characters long, because es builds it from the index alone.
        /// </summary>
        public static string String4679() {
            return er[4679] ?? es(4679, 163197, 3);
        }

        /// <summary>
        /// Reads slot 4680 and calls es only while that slot is null. 163200 + 4 = 163204 carries
        /// the run on to String4681.
        /// </summary>
        public static string String4680() {
            return er[4680] ?? es(4680, 163200, 4);
        }

        /// <summary>
        /// 163204 + 3 = 163207, which matches String4682's start. Once slot 4681 is filled, it is
        /// returned without calling es.
        /// </summary>
        public static string String4681() {
            return er[4681] ?? es(4681, 163204, 3);
        }

        /// <summary>
        /// Slot 4682 becomes "String4682" on first use. Start 163207 plus length 6 gives 163213,
        /// the next entry's start.
        /// </summary>
        public static string String4682() {
            return er[4682] ?? es(4682, 163207, 6);
        }

        /// <summary>
        /// Same length 6 as the entry before: 163213 + 6 = 163219, where String4684 begins. The
        /// index 4683 alone decides the text.
        /// </summary>
        public static string String4683() {
            return er[4683] ?? es(4683, 163213, 6);
        }

        /// <summary>
        /// 163219 + 7 = 163226 for String4685. A null slot 4684 is filled once and then reused on
        /// every later call.
        /// </summary>
        public static string String4684() {
            return er[4684] ?? es(4684, 163219, 7);
        }

        /// <summary>
        /// Length 9: 163226 + 9 = 163235, String4686's start. The text that comes back is
        /// "String4685".
        /// </summary>
        public static string String4685() {
            return er[4685] ?? es(4685, 163226, 9);
        }

        /// <summary>
        /// 163235 + 3 = 163238, the start of String4687. After the first call the result
        /// "String4686" comes from the cache.
        /// </summary>
        public static string String4686() {
            return er[4686] ?? es(4686, 163235, 3);
        }

        /// <summary>
        /// Five wide: 163238 + 5 = 163243 for String4688. This works even before any other getter
        /// has run, because er starts with every slot null.
        /// </summary>
        public static string String4687() {
            return er[4687] ?? es(4687, 163238, 5);
        }

        /// <summary>
        /// 163243 + 10 = 163253. On first use es writes "String4688" into slot 4688, and this
        /// getter returns it.
        /// </summary>
        public static string String4688() {
            return er[4688] ?? es(4688, 163243, 10);
        }

        /// <summary>
        /// Length 12, so String4690 starts at 163253 + 12 = 163265. The returned text depends only
        /// on 4689.
        /// </summary>
        public static string String4689() {
            return er[4689] ?? es(4689, 163253, 12);
        }

        /// <summary>
        /// 163265 + 11 = 163276 carries on to String4691. A second call finds slot 4690 filled and
        /// never reaches es.
        /// </summary>
        public static string String4690() {
            return er[4690] ?? es(4690, 163265, 11);
        }

        /// <summary>
        /// 163276 + 7 = 163283, the start given by String4692. The returned text is "String4691".
        /// </summary>
        public static string String4691() {
            return er[4691] ?? es(4691, 163276, 7);
        }

        /// <summary>
        /// Start 163283 and length 8 give the next start, 163291. Slot 4692 is filled by es the
        /// first time it is read as null.
        /// </summary>
        public static string String4692() {
            return er[4692] ?? es(4692, 163283, 8);
        }

        /// <summary>
        /// 163291 + 4 = 163295 for String4694. Once slot 4693 is set, the cached "String4693" is
        /// returned.
        /// </summary>
        public static string String4693() {
            return er[4693] ?? es(4693, 163291, 4);
        }

        /// <summary>
        /// Length 8 again: 163295 + 8 = 163303, String4695's start. es is reached only while slot
        /// 4694 holds null.
        /// </summary>
        public static string String4694() {
            return er[4694] ?? es(4694, 163295, 8);
        }

        /// <summary>
        /// 163303 + 11 = 163314. The eleven passed here does not change the ten-character
        /// "String4695" that comes back.
        /// </summary>
        public static string String4695() {
            return er[4695] ?? es(4695, 163303, 11);
        }

        /// <summary>
        /// 163314 + 8 = 163322 continues the run. The first call fills slot 4696, and later calls
        /// return it as it is.
        /// </summary>
        public static string String4696() {
            return er[4696] ?? es(4696, 163314, 8);
        }

        /// <summary>
        /// Seven wide: 163322 + 7 = 163329 for String4698. The getter returns "String4697".
        /// </summary>
        public static string String4697() {
            return er[4697] ?? es(4697, 163322, 7);
        }

        /// <summary>
        /// 163329 + 4 = 163333. While slot 4698 is null the call goes through es; once it is
        /// filled, it is returned directly.
        /// </summary>
        public static string String4698() {
            return er[4698] ?? es(4698, 163329, 4);
        }

        /// <summary>
        /// Length 11 means String4700 starts at 163333 + 11 = 163344. The text returned is
        /// "String4699".
        /// </summary>
        public static string String4699() {
            return er[4699] ?? es(4699, 163333, 11);
        }

        /// <summary>
        /// 163344 + 8 = 163352, the next start. Index 4700 lies well inside the 4860-slot array, so
        /// this lookup stays in range.
        /// </summary>
        public static string String4700() {
            return er[4700] ?? es(4700, 163344, 8);
        }

        /// <summary>
        /// 163352 + 7 = 163359 for String4702. es writes slot 4701 once, and that value is reused
        /// afterwards.
        /// </summary>
        public static string String4701() {
            return er[4701] ?? es(4701, 163352, 7);
        }

        /// <summary>
        /// Same length 7 as before: 163359 + 7 = 163366. The getter yields "String4702".
        /// </summary>
        public static string String4702() {
            return er[4702] ?? es(4702, 163359, 7);
        }

        /// <summary>
        /// 163366 + 4 = 163370 passes on to String4704. es fills slot 4703 the first time it is
        /// read as null.
        /// </summary>
        public static string String4703() {
            return er[4703] ?? es(4703, 163366, 4);
        }

        /// <summary>
        /// Four again: 163370 + 4 = 163374, String4705's start. The result comes from slot 4704.
        /// </summary>
        public static string String4704() {
            return er[4704] ?? es(4704, 163370, 4);
        }

        /// <summary>
        /// 163374 + 8 = 163382. "String4705" is stored on first use and returned from the cache
        /// afterwards.
        /// </summary>
        public static string String4705() {
            return er[4705] ?? es(4705, 163374, 8);
        }

        /// <summary>
        /// Length 12: 163382 + 12 = 163394, where String4707 begins. Slot 4706 decides the result.
        /// </summary>
        public static string String4706() {
            return er[4706] ?? es(4706, 163382, 12);
        }

        /// <summary>
        /// 163394 + 8 = 163402 for the next entry. Once slot 4707 is filled, the ?? does not
        /// evaluate its right side, so es is skipped.
        /// </summary>
        public static string String4707() {
            return er[4707] ?? es(4707, 163394, 8);
        }

        /// <summary>
        /// 163402 + 10 = 163412 continues to String4709. The first call stores "String4708".
        /// </summary>
        public static string String4708() {
            return er[4708] ?? es(4708, 163402, 10);
        }

        /// <summary>
        /// Thirteen wide: 163412 + 13 = 163425, String4710's start. The text returned is
        /// "String4709".
        /// </summary>
        public static string String4709() {
            return er[4709] ?? es(4709, 163412, 13);
        }

        /// <summary>
        /// 163425 + 11 = 163436. es runs only while slot 4710 is null.
        /// </summary>
        public static string String4710() {
            return er[4710] ?? es(4710, 163425, 11);
        }

        /// <summary>
        /// Length 15: 163436 + 15 = 163451 for String4712. Repeat calls return the cached entry.
        /// </summary>
        public static string String4711() {
            return er[4711] ?? es(4711, 163436, 15);
        }

        /// <summary>
        /// 163451 + 19 = 163470, the start of String4713. Slot 4712 ends up holding "String4712".
        /// </summary>
        public static string String4712() {
            return er[4712] ?? es(4712, 163451, 19);
        }

        /// <summary>
        /// Length 26: 163470 + 26 = 163496, exactly String4714's start. Returns "String4713".
        /// </summary>
        public static string String4713() {
            return er[4713] ?? es(4713, 163470, 26);
        }

        /// <summary>
        /// Also 26 wide: 163496 + 26 = 163522 for String4715. es fills slot 4714 on first use.
        /// </summary>
        public static string String4714() {
            return er[4714] ?? es(4714, 163496, 26);
        }

        /// <summary>
        /// 163522 + 17 = 163539 is String4716's start. First use writes "String4715" into slot
        /// 4715.
        /// </summary>
        public static string String4715() {
            return er[4715] ?? es(4715, 163522, 17);
        }

        /// <summary>
        /// Length 15 from 163539 reaches 163554, the start of String4717. Slot 4716 caches the
        /// text.
        /// </summary>
        public static string String4716() {
            return er[4716] ?? es(4716, 163539, 15);
        }

        /// <summary>
        /// 163554 + 14 = 163568. Later calls read slot 4717 without building a new string.
        /// </summary>
        public static string String4717() {
            return er[4717] ?? es(4717, 163554, 14);
        }

        /// <summary>
        /// 163568 + 17 = 163585 for String4719. Returns "String4718".
        /// </summary>
        public static string String4718() {
            return er[4718] ?? es(4718, 163568, 17);
        }

        /// <summary>
        /// Length 27: 163585 + 27 = 163612, where String4720 starts. es runs once for slot 4719.
        /// </summary>
        public static string String4719() {
            return er[4719] ?? es(4719, 163585, 27);
        }

        /// <summary>
        /// A longer range, 74: 163612 + 74 = 163686 for String4721. The result is still the
        /// ten-character "String4720".
        /// </summary>
        public static string String4720() {
            return er[4720] ?? es(4720, 163612, 74);
        }

        /// <summary>
        /// Length 89: 163686 + 89 = 163775. es fills slot 4721 the first time it is read as null.
        /// </summary>
        public static string String4721() {
            return er[4721] ?? es(4721, 163686, 89);
        }

        /// <summary>
        /// 163775 + 72 = 163847 for String4723. The text "String4722" is cached in slot 4722.
        /// </summary>
        public static string String4722() {
            return er[4722] ?? es(4722, 163775, 72);
        }

        /// <summary>
        /// 163847 + 36 = 163883. A second call returns the same reference the first call stored.
        /// </summary>
        public static string String4723() {
            return er[4723] ?? es(4723, 163847, 36);
        }

        /// <summary>
        /// Length 66: 163883 + 66 = 163949, String4725's start. Returns "String4724".
        /// </summary>
        public static string String4724() {
            return er[4724] ?? es(4724, 163883, 66);
        }

        /// <summary>
        /// 163949 + 42 = 163991. es runs only while slot 4725 is null.
        /// </summary>
        public static string String4725() {
            return er[4725] ?? es(4725, 163949, 42);
        }

        /// <summary>
        /// 163991 + 35 = 164026 for String4727. The first call writes "String4726".
        /// </summary>
        public static string String4726() {
            return er[4726] ?? es(4726, 163991, 35);
        }

        /// <summary>
        /// 164026 + 45 = 164071. Slot 4727 holds the result after first use.
        /// </summary>
        public static string String4727() {
            return er[4727] ?? es(4727, 164026, 45);
        }

        /// <summary>
        /// Length 44: 164071 + 44 = 164115, where String4729 begins. Returns "String4728".
        /// </summary>
        public static string String4728() {
            return er[4728] ?? es(4728, 164071, 44);
        }

        /// <summary>
        /// 164115 + 49 = 164164 passes on to String4730. The result is cached in slot 4729.
        /// </summary>
        public static string String4729() {
            return er[4729] ?? es(4729, 164115, 49);
        }

        /// <summary>
        /// 164164 + 48 = 164212. es stores "String4730" the first time the slot is read as null.
        /// </summary>
        public static string String4730() {
            return er[4730] ?? es(4730, 164164, 48);
        }

        /// <summary>
        /// 164212 + 46 = 164258 for the next entry. Later calls skip es.
        /// </summary>
        public static string String4731() {
            return er[4731] ?? es(4731, 164212, 46);
        }

        /// <summary>
        /// Length 45: 164258 + 45 = 164303. Returns "String4732" from slot 4732.
        /// </summary>
        public static string String4732() {
            return er[4732] ?? es(4732, 164258, 45);
        }

        /// <summary>
        /// 164303 + 41 = 164344, String4734's start. es fills slot 4733 once.
        /// </summary>
        public static string String4733() {
            return er[4733] ?? es(4733, 164303, 41);
        }

        /// <summary>
        /// 164344 + 47 = 164391. Every repeat call returns the cached "String4734".
        /// </summary>
        public static string String4734() {
            return er[4734] ?? es(4734, 164344, 47);
        }

        /// <summary>
        /// Length 40: 164391 + 40 = 164431 for String4736. Slot 4735 is the cache.
        /// </summary>
        public static string String4735() {
            return er[4735] ?? es(4735, 164391, 40);
        }

        /// <summary>
        /// 164431 + 51 = 164482. The first call stores "String4736".
        /// </summary>
        public static string String4736() {
            return er[4736] ?? es(4736, 164431, 51);
        }

        /// <summary>
        /// Length 57 takes 164482 to 164539, String4738's start. Returns "String4737".
        /// </summary>
        public static string String4737() {
            return er[4737] ?? es(4737, 164482, 57);
        }

        /// <summary>
        /// 164539 + 50 = 164589. While slot 4738 is null, the call goes through es.
        /// </summary>
        public static string String4738() {
            return er[4738] ?? es(4738, 164539, 50);
        }

        /// <summary>
        /// 164589 + 41 = 164630 for String4740. The result is "String4739".
        /// </summary>
        public static string String4739() {
            return er[4739] ?? es(4739, 164589, 41);
        }

        /// <summary>
        /// Length 40: 164630 + 40 = 164670. Slot 4740 is filled on first use.
        /// </summary>
        public static string String4740() {
            return er[4740] ?? es(4740, 164630, 40);
        }

        /// <summary>
        /// 164670 + 39 = 164709. After that, the getter returns the cached "String4741".
        /// </summary>
        public static string String4741() {
            return er[4741] ?? es(4741, 164670, 39);
        }

        /// <summary>
        /// 164709 + 38 = 164747 for String4743. es runs once for slot 4742.
        /// </summary>
        public static string String4742() {
            return er[4742] ?? es(4742, 164709, 38);
        }

        /// <summary>
        /// Length 32: 164747 + 32 = 164779. Returns "String4743".
        /// </summary>
        public static string String4743() {
            return er[4743] ?? es(4743, 164747, 32);
        }

        /// <summary>
        /// 164779 + 71 = 164850, the start for String4745. Slot 4744 caches the text.
        /// </summary>
        public static string String4744() {
            return er[4744] ?? es(4744, 164779, 71);
        }

        /// <summary>
        /// 164850 + 31 = 164881. First use stores "String4745".
        /// </summary>
        public static string String4745() {
            return er[4745] ?? es(4745, 164850, 31);
        }

        /// <summary>
        /// Length 47: 164881 + 47 = 164928 for String4747. Later calls read slot 4746 directly.
        /// </summary>
        public static string String4746() {
            return er[4746] ?? es(4746, 164881, 47);
        }

        /// <summary>
        /// 164928 + 38 = 164966. Returns "String4747".
        /// </summary>
        public static string String4747() {
            return er[4747] ?? es(4747, 164928, 38);
        }

        /// <summary>
        /// 164966 + 36 = 165002, String4749's start. es fills slot 4748 while it is null.
        /// </summary>
        public static string String4748() {
            return er[4748] ?? es(4748, 164966, 36);
        }

        /// <summary>
        /// 165002 + 33 = 165035. The result is cached in slot 4749 after the first call.
        /// </summary>
        public static string String4749() {
            return er[4749] ?? es(4749, 165002, 33);
        }

        /// <summary>
        /// Length 39: 165035 + 39 = 165074 for String4751. Returns "String4750".
        /// </summary>
        public static string String4750() {
            return er[4750] ?? es(4750, 165035, 39);
        }

        /// <summary>
        /// 165074 + 32 = 165106. es stores the text in slot 4751 once.
        /// </summary>
        public static string String4751() {
            return er[4751] ?? es(4751, 165074, 32);
        }

        /// <summary>
        /// 165106 + 49 = 165155 for String4753. Yields "String4752".
        /// </summary>
        public static string String4752() {
            return er[4752] ?? es(4752, 165106, 49);
        }

        /// <summary>
        /// Length 62: 165155 + 62 = 165217. Slot 4753 holds the result after first use.
        /// </summary>
        public static string String4753() {
            return er[4753] ?? es(4753, 165155, 62);
        }

        /// <summary>
        /// 165217 + 65 = 165282, where String4755 starts. Returns "String4754".
        /// </summary>
        public static string String4754() {
            return er[4754] ?? es(4754, 165217, 65);
        }

        /// <summary>
        /// Length 83: 165282 + 83 = 165365. es fills slot 4755 the first time it is read as null.
        /// </summary>
        public static string String4755() {
            return er[4755] ?? es(4755, 165282, 83);
        }

        /// <summary>
        /// A short range, 14: 165365 + 14 = 165379 for String4757. Returns "String4756".
        /// </summary>
        public static string String4756() {
            return er[4756] ?? es(4756, 165365, 14);
        }

        /// <summary>
        /// 165379 + 31 = 165410. The result is cached in slot 4757.
        /// </summary>
        public static string String4757() {
            return er[4757] ?? es(4757, 165379, 31);
        }

        /// <summary>
        /// Length 55: 165410 + 55 = 165465, String4759's start. The first call stores "String4758".
        /// </summary>
        public static string String4758() {
            return er[4758] ?? es(4758, 165410, 55);
        }

        /// <summary>
        /// 165465 + 47 = 165512. Later calls skip es for slot 4759.
        /// </summary>
        public static string String4759() {
            return er[4759] ?? es(4759, 165465, 47);
        }

        /// <summary>
        /// 165512 + 39 = 165551 for String4761. Returns "String4760".
        /// </summary>
        public static string String4760() {
            return er[4760] ?? es(4760, 165512, 39);
        }

        /// <summary>
        /// Length 45: 165551 + 45 = 165596. es runs once for slot 4761.
        /// </summary>
        public static string String4761() {
            return er[4761] ?? es(4761, 165551, 45);
        }

        /// <summary>
        /// 165596 + 38 = 165634. The result "String4762" is cached.
        /// </summary>
        public static string String4762() {
            return er[4762] ?? es(4762, 165596, 38);
        }

        /// <summary>
        /// 165634 + 32 = 165666, String4764's start. Slot 4763 is filled the first time it is read
        /// as null.
        /// </summary>
        public static string String4763() {
            return er[4763] ?? es(4763, 165634, 32);
        }

        /// <summary>
        /// Length 45: 165666 + 45 = 165711. Returns "String4764".
        /// </summary>
        public static string String4764() {
            return er[4764] ?? es(4764, 165666, 45);
        }

        /// <summary>
        /// 165711 + 48 = 165759 for String4766. es stores the text once.
        /// </summary>
        public static string String4765() {
            return er[4765] ?? es(4765, 165711, 48);
        }

        /// <summary>
        /// Length 66: 165759 + 66 = 165825. The result is cached in slot 4766.
        /// </summary>
        public static string String4766() {
            return er[4766] ?? es(4766, 165759, 66);
        }

        /// <summary>
        /// 165825 + 15 = 165840, the start of String4768. Returns "String4767".
        /// </summary>
        public static string String4767() {
            return er[4767] ?? es(4767, 165825, 15);
        }

        /// <summary>
        /// Length 9: 165840 + 9 = 165849. While slot 4768 is null, the call goes through es.
        /// </summary>
        public static string String4768() {
            return er[4768] ?? es(4768, 165840, 9);
        }

        /// <summary>
        /// 165849 + 45 = 165894 for String4770. Returns "String4769".
        /// </summary>
        public static string String4769() {
            return er[4769] ?? es(4769, 165849, 45);
        }

        /// <summary>
        /// 165894 + 40 = 165934. Slot 4770 caches the result.
        /// </summary>
        public static string String4770() {
            return er[4770] ?? es(4770, 165894, 40);
        }

        /// <summary>
        /// Length 46: 165934 + 46 = 165980, String4772's start. The first call stores "String4771".
        /// </summary>
        public static string String4771() {
            return er[4771] ?? es(4771, 165934, 46);
        }

        /// <summary>
        /// 165980 + 26 = 166006. Later calls read slot 4772 directly.
        /// </summary>
        public static string String4772() {
            return er[4772] ?? es(4772, 165980, 26);
        }

        /// <summary>
        /// 166006 + 38 = 166044 for String4774. Returns "String4773".
        /// </summary>
        public static string String4773() {
            return er[4773] ?? es(4773, 166006, 38);
        }

        /// <summary>
        /// Length 31: 166044 + 31 = 166075. es fills slot 4774 once.
        /// </summary>
        public static string String4774() {
            return er[4774] ?? es(4774, 166044, 31);
        }

        /// <summary>
        /// 166075 + 49 = 166124. Returns the cached "String4775".
        /// </summary>
        public static string String4775() {
            return er[4775] ?? es(4775, 166075, 49);
        }

        /// <summary>
        /// Length 55: 166124 + 55 = 166179, String4777's start. Slot 4776 holds the text.
        /// </summary>
        public static string String4776() {
            return er[4776] ?? es(4776, 166124, 55);
        }

        /// <summary>
        /// 166179 + 48 = 166227. First use writes "String4777".
        /// </summary>
        public static string String4777() {
            return er[4777] ?? es(4777, 166179, 48);
        }

        /// <summary>
        /// Also 48 wide: 166227 + 48 = 166275 for String4779. Returns "String4778".
        /// </summary>
        public static string String4778() {
            return er[4778] ?? es(4778, 166227, 48);
        }

        /// <summary>
        /// 166275 + 54 = 166329. es runs for slot 4779 only while it is null.
        /// </summary>
        public static string String4779() {
            return er[4779] ?? es(4779, 166275, 54);
        }

        /// <summary>
        /// Length 47: 166329 + 47 = 166376. Returns "String4780".
        /// </summary>
        public static string String4780() {
            return er[4780] ?? es(4780, 166329, 47);
        }

        /// <summary>
        /// 166376 + 42 = 166418, where String4782 begins. Slot 4781 caches the text.
        /// </summary>
        public static string String4781() {
            return er[4781] ?? es(4781, 166376, 42);
        }

        /// <summary>
        /// 166418 + 48 = 166466. The first call stores "String4782".
        /// </summary>
        public static string String4782() {
            return er[4782] ?? es(4782, 166418, 48);
        }

        /// <summary>
        /// Length 41: 166466 + 41 = 166507 for String4784. Later calls skip es.
        /// </summary>
        public static string String4783() {
            return er[4783] ?? es(4783, 166466, 41);
        }

        /// <summary>
        /// 166507 + 46 = 166553. Returns "String4784".
        /// </summary>
        public static string String4784() {
            return er[4784] ?? es(4784, 166507, 46);
        }

        /// <summary>
        /// Length 52: 166553 + 52 = 166605. Slot 4785 is filled on first use.
        /// </summary>
        public static string String4785() {
            return er[4785] ?? es(4785, 166553, 52);
        }

        /// <summary>
        /// 166605 + 45 = 166650 for String4787. Returns the cached "String4786".
        /// </summary>
        public static string String4786() {
            return er[4786] ?? es(4786, 166605, 45);
        }

        /// <summary>
        /// 166650 + 39 = 166689. es stores the text in slot 4787 once.
        /// </summary>
        public static string String4787() {
            return er[4787] ?? es(4787, 166650, 39);
        }

        /// <summary>
        /// Length 45: 166689 + 45 = 166734, String4789's start. Returns "String4788".
        /// </summary>
        public static string String4788() {
            return er[4788] ?? es(4788, 166689, 45);
        }

        /// <summary>
        /// 166734 + 38 = 166772. Slot 4789 is read first, and es is called only if it is null.
        /// </summary>
        public static string String4789() {
            return er[4789] ?? es(4789, 166734, 38);
        }

        /// <summary>
        /// 166772 + 33 = 166805 for String4791. Returns "String4790".
        /// </summary>
        public static string String4790() {
            return er[4790] ?? es(4790, 166772, 33);
        }

        /// <summary>
        /// Length 39: 166805 + 39 = 166844. es fills slot 4791 while it is null.
        /// </summary>
        public static string String4791() {
            return er[4791] ?? es(4791, 166805, 39);
        }

        /// <summary>
        /// 166844 + 32 = 166876, String4793's start. Returns "String4792".
        /// </summary>
        public static string String4792() {
            return er[4792] ?? es(4792, 166844, 32);
        }

        /// <summary>
        /// Length 9: 166876 + 9 = 166885. The result is cached in slot 4793.
        /// </summary>
        public static string String4793() {
            return er[4793] ?? es(4793, 166876, 9);
        }

        /// <summary>
        /// 166885 + 7 = 166892 for String4795. Returns "String4794".
        /// </summary>
        public static string String4794() {
            return er[4794] ?? es(4794, 166885, 7);
        }

        /// <summary>
        /// Length 15: 166892 + 15 = 166907. The first call stores "String4795".
        /// </summary>
        public static string String4795() {
            return er[4795] ?? es(4795, 166892, 15);
        }

        /// <summary>
        /// Same 15: 166907 + 15 = 166922 for String4797. Later calls read slot 4796.
        /// </summary>
        public static string String4796() {
            return er[4796] ?? es(4796, 166907, 15);
        }

        /// <summary>
        /// 166922 + 12 = 166934. Returns "String4797".
        /// </summary>
        public static string String4797() {
            return er[4797] ?? es(4797, 166922, 12);
        }

        /// <summary>
        /// Also 12: 166934 + 12 = 166946, String4799's start. es fills slot 4798 once.
        /// </summary>
        public static string String4798() {
            return er[4798] ?? es(4798, 166934, 12);
        }

        /// <summary>
        /// 166946 + 10 = 166956. Returns the cached "String4799".
        /// </summary>
        public static string String4799() {
            return er[4799] ?? es(4799, 166946, 10);
        }

        /// <summary>
        /// Length 5: 166956 + 5 = 166961 for String4801. Slot 4800 holds "String4800".
        /// </summary>
        public static string String4800() {
            return er[4800] ?? es(4800, 166956, 5);
        }

        /// <summary>
        /// 166961 + 8 = 166969. es runs only while slot 4801 is null.
        /// </summary>
        public static string String4801() {
            return er[4801] ?? es(4801, 166961, 8);
        }

        /// <summary>
        /// Length 32: 166969 + 32 = 167001, String4803's start. Returns "String4802".
        /// </summary>
        public static string String4802() {
            return er[4802] ?? es(4802, 166969, 32);
        }

        /// <summary>
        /// 167001 + 21 = 167022. First use stores "String4803".
        /// </summary>
        public static string String4803() {
            return er[4803] ?? es(4803, 167001, 21);
        }

        /// <summary>
        /// Length 30: 167022 + 30 = 167052 for String4805. The result is cached in slot 4804.
        /// </summary>
        public static string String4804() {
            return er[4804] ?? es(4804, 167022, 30);
        }

        /// <summary>
        /// 167052 + 19 = 167071. Returns "String4805".
        /// </summary>
        public static string String4805() {
            return er[4805] ?? es(4805, 167052, 19);
        }

        /// <summary>
        /// Length 49: 167071 + 49 = 167120, where String4807 begins. Slot 4806 is filled the first
        /// time it is read as null.
        /// </summary>
        public static string String4806() {
            return er[4806] ?? es(4806, 167071, 49);
        }

        /// <summary>
        /// 167120 + 38 = 167158. Returns "String4807".
        /// </summary>
        public static string String4807() {
            return er[4807] ?? es(4807, 167120, 38);
        }

        /// <summary>
        /// Length 4: 167158 + 4 = 167162 for String4809. es fills slot 4808 once.
        /// </summary>
        public static string String4808() {
            return er[4808] ?? es(4808, 167158, 4);
        }

        /// <summary>
        /// Length 102, the largest in this run: 167162 + 102 = 167264. The returned "String4809" is
        /// still ten characters, so the length argument does not set the size of the result.
        /// </summary>
        public static string String4809() {
            return er[4809] ?? es(4809, 167162, 102);
        }

        /// <summary>
        /// 167264 + 36 = 167300 for String4811. Returns "String4810".
        /// </summary>
        public static string String4810() {
            return er[4810] ?? es(4810, 167264, 36);
        }

        /// <summary>
        /// Length 10: 167300 + 10 = 167310. The result is cached in slot 4811.
        /// </summary>
        public static string String4811() {
            return er[4811] ?? es(4811, 167300, 10);
        }

        /// <summary>
        /// Length 82: 167310 + 82 = 167392, String4813's start. The first call stores "String4812".
        /// </summary>
        public static string String4812() {
            return er[4812] ?? es(4812, 167310, 82);
        }

        /// <summary>
        /// 167392 + 18 = 167410. Returns "String4813".
        /// </summary>
        public static string String4813() {
            return er[4813] ?? es(4813, 167392, 18);
        }

        /// <summary>
        /// Length 28: 167410 + 28 = 167438 for String4815. Slot 4814 caches it.
        /// </summary>
        public static string String4814() {
            return er[4814] ?? es(4814, 167410, 28);
        }

        /// <summary>
        /// 167438 + 48 = 167486. es runs for slot 4815 only while it is null.
        /// </summary>
        public static string String4815() {
            return er[4815] ?? es(4815, 167438, 48);
        }

        /// <summary>
        /// Same 48: 167486 + 48 = 167534, String4817's start. Returns "String4816".
        /// </summary>
        public static string String4816() {
            return er[4816] ?? es(4816, 167486, 48);
        }

        /// <summary>
        /// Length 65: 167534 + 65 = 167599. The first call stores "String4817".
        /// </summary>
        public static string String4817() {
            return er[4817] ?? es(4817, 167534, 65);
        }

        /// <summary>
        /// Length 2: 167599 + 2 = 167601 for String4819. The returned text is ten characters
        /// regardless.
        /// </summary>
        public static string String4818() {
            return er[4818] ?? es(4818, 167599, 2);
        }

        /// <summary>
        /// Also 2: 167601 + 2 = 167603. Returns "String4819".
        /// </summary>
        public static string String4819() {
            return er[4819] ?? es(4819, 167601, 2);
        }

        /// <summary>
        /// Length 1, the smallest passed anywhere here: 167603 + 1 = 167604, String4821's start.
        /// The result is still "String4820".
        /// </summary>
        public static string String4820() {
            return er[4820] ?? es(4820, 167603, 1);
        }

        /// <summary>
        /// Again 1: 167604 + 1 = 167605 for String4822. Returns "String4821".
        /// </summary>
        public static string String4821() {
            return er[4821] ?? es(4821, 167604, 1);
        }

        /// <summary>
        /// Length 57: 167605 + 57 = 167662. The result is cached in slot 4822.
        /// </summary>
        public static string String4822() {
            return er[4822] ?? es(4822, 167605, 57);
        }

        /// <summary>
        /// 167662 + 4 = 167666 for String4824. Returns "String4823".
        /// </summary>
        public static string String4823() {
            return er[4823] ?? es(4823, 167662, 4);
        }

        /// <summary>
        /// Length 7: 167666 + 7 = 167673. es fills slot 4824 once.
        /// </summary>
        public static string String4824() {
            return er[4824] ?? es(4824, 167666, 7);
        }

        /// <summary>
        /// 167673 + 13 = 167686, String4826's start. Returns "String4825".
        /// </summary>
        public static string String4825() {
            return er[4825] ?? es(4825, 167673, 13);
        }

        /// <summary>
        /// Length 12: 167686 + 12 = 167698. The first call stores "String4826".
        /// </summary>
        public static string String4826() {
            return er[4826] ?? es(4826, 167686, 12);
        }

        /// <summary>
        /// 167698 + 7 = 167705 for String4828. Slot 4827 caches the text.
        /// </summary>
        public static string String4827() {
            return er[4827] ?? es(4827, 167698, 7);
        }

        /// <summary>
        /// Length 6: 167705 + 6 = 167711. Returns "String4828".
        /// </summary>
        public static string String4828() {
            return er[4828] ?? es(4828, 167705, 6);
        }

        /// <summary>
        /// 167711 + 11 = 167722, String4830's start. es runs only while slot 4829 is null.
        /// </summary>
        public static string String4829() {
            return er[4829] ?? es(4829, 167711, 11);
        }

        /// <summary>
        /// Length 52: 167722 + 52 = 167774. Returns "String4830".
        /// </summary>
        public static string String4830() {
            return er[4830] ?? es(4830, 167722, 52);
        }

        /// <summary>
        /// 167774 + 10 = 167784 for String4832. The result is cached in slot 4831.
        /// </summary>
        public static string String4831() {
            return er[4831] ?? es(4831, 167774, 10);
        }

        /// <summary>
        /// Length 51: 167784 + 51 = 167835. First use stores "String4832".
        /// </summary>
        public static string String4832() {
            return er[4832] ?? es(4832, 167784, 51);
        }

        /// <summary>
        /// 167835 + 49 = 167884, String4834's start. Returns "String4833".
        /// </summary>
        public static string String4833() {
            return er[4833] ?? es(4833, 167835, 49);
        }

        /// <summary>
        /// Length 48: 167884 + 48 = 167932. Slot 4834 is filled the first time it is read as null.
        /// </summary>
        public static string String4834() {
            return er[4834] ?? es(4834, 167884, 48);
        }

        /// <summary>
        /// 167932 + 12 = 167944 for String4836. Returns "String4835".
        /// </summary>
        public static string String4835() {
            return er[4835] ?? es(4835, 167932, 12);
        }

        /// <summary>
        /// Length 9: 167944 + 9 = 167953. es fills slot 4836 once.
        /// </summary>
        public static string String4836() {
            return er[4836] ?? es(4836, 167944, 9);
        }

        /// <summary>
        /// 167953 + 10 = 167963, String4838's start. Returns "String4837".
        /// </summary>
        public static string String4837() {
            return er[4837] ?? es(4837, 167953, 10);
        }

        /// <summary>
        /// Length 11: 167963 + 11 = 167974. The result is cached in slot 4838.
        /// </summary>
        public static string String4838() {
            return er[4838] ?? es(4838, 167963, 11);
        }

        /// <summary>
        /// 167974 + 17 = 167991 for String4840. Returns "String4839".
        /// </summary>
        public static string String4839() {
            return er[4839] ?? es(4839, 167974, 17);
        }

        /// <summary>
        /// Length 45: 167991 + 45 = 168036. The first call stores "String4840".
        /// </summary>
        public static string String4840() {
            return er[4840] ?? es(4840, 167991, 45);
        }

        /// <summary>
        /// Same 45: 168036 + 45 = 168081, String4842's start. Returns "String4841".
        /// </summary>
        public static string String4841() {
            return er[4841] ?? es(4841, 168036, 45);
        }

        /// <summary>
        /// Length 62: 168081 + 62 = 168143. Slot 4842 caches the text.
        /// </summary>
        public static string String4842() {
            return er[4842] ?? es(4842, 168081, 62);
        }

        /// <summary>
        /// 168143 + 54 = 168197 for String4844. Returns "String4843".
        /// </summary>
        public static string String4843() {
            return er[4843] ?? es(4843, 168143, 54);
        }

        /// <summary>
        /// Length 63: 168197 + 63 = 168260. es runs for slot 4844 while it is null.
        /// </summary>
        public static string String4844() {
            return er[4844] ?? es(4844, 168197, 63);
        }

        /// <summary>
        /// 168260 + 13 = 168273, String4846's start. Returns "String4845".
        /// </summary>
        public static string String4845() {
            return er[4845] ?? es(4845, 168260, 13);
        }

        /// <summary>
        /// Length 7: 168273 + 7 = 168280. The result is cached in slot 4846.
        /// </summary>
        public static string String4846() {
            return er[4846] ?? es(4846, 168273, 7);
        }

        /// <summary>
        /// 168280 + 5 = 168285 for String4848. Returns "String4847".
        /// </summary>
        public static string String4847() {
            return er[4847] ?? es(4847, 168280, 5);
        }

        /// <summary>
        /// Length 9: 168285 + 9 = 168294. The first call stores "String4848".
        /// </summary>
        public static string String4848() {
            return er[4848] ?? es(4848, 168285, 9);
        }

        /// <summary>
        /// 168294 + 4 = 168298, String4850's start. Returns "String4849".
        /// </summary>
        public static string String4849() {
            return er[4849] ?? es(4849, 168294, 4);
        }

        /// <summary>
        /// Length 10: 168298 + 10 = 168308. Slot 4850 caches it.
        /// </summary>
        public static string String4850() {
            return er[4850] ?? es(4850, 168298, 10);
        }

        /// <summary>
        /// 168308 + 6 = 168314 for String4852. Returns "String4851".
        /// </summary>
        public static string String4851() {
            return er[4851] ?? es(4851, 168308, 6);
        }

        /// <summary>
        /// Length 46: 168314 + 46 = 168360. es fills slot 4852 once.
        /// </summary>
        public static string String4852() {
            return er[4852] ?? es(4852, 168314, 46);
        }

        /// <summary>
        /// 168360 + 65 = 168425, String4854's start. Returns "String4853".
        /// </summary>
        public static string String4853() {
            return er[4853] ?? es(4853, 168360, 65);
        }

        /// <summary>
        /// Length 64: 168425 + 64 = 168489. The result is cached in slot 4854.
        /// </summary>
        public static string String4854() {
            return er[4854] ?? es(4854, 168425, 64);
        }

        /// <summary>
        /// 168489 + 65 = 168554 for String4856. Returns "String4855".
        /// </summary>
        public static string String4855() {
            return er[4855] ?? es(4855, 168489, 65);
        }

        /// <summary>
        /// Length 49: 168554 + 49 = 168603. The first call stores "String4856".
        /// </summary>
        public static string String4856() {
            return er[4856] ?? es(4856, 168554, 49);
        }

        /// <summary>
        /// 168603 + 48 = 168651, String4858's start. Returns "String4857".
        /// </summary>
        public static string String4857() {
            return er[4857] ?? es(4857, 168603, 48);
        }

        /// <summary>
        /// Length 46: 168651 + 46 = 168697, where the last getter starts. Returns "String4858".
        /// </summary>
        public static string String4858() {
            return er[4858] ?? es(4858, 168651, 46);
        }

        /// <summary>
        /// Last getter. Index 4859 is the final slot of the 4860-entry er, so an entry numbered
        /// 4860 would need a larger array. Its range ends at 168697 + 45 = 168742.
        /// </summary>
        public static string String4859() {
            return er[4859] ?? es(4859, 168697, 45);
        }

        /// <summary>
        /// Holds one cached string for each index from 0 to 4859, and every slot starts null. A
        /// getter's ?? falls through to es only while its slot is null. An index of 4860 or more
        /// throws IndexOutOfRangeException on the read, before es is reached. Because the field is
        /// static, the cache is shared by every caller for the life of the process.
        /// </summary>
        static readonly string[] er = new string[4860];

        /// <summary>
        /// Fills slot n and returns it, so a getter's first call and every later call give equal
        /// text. For n = 4700 the result is "String4700". The text is built from n alone, so the
        /// start and length values leave it unchanged.
        /// </summary>
        static string es(int n, int start, int length) {
            // Writes without checking first. If two threads both see the slot as null, each stores
            // its own "String" + n and the last write stays, but both callers get equal text.
            er[n] = "String" + n;
            // Returns the slot rather than the concatenation, so the caller gets the very
            // reference now held in er.
            return er[n];
        }

        /// <summary>
        /// The 114 methods starting here whose names begin with 뻡 each return their own name as a
        /// compile-time constant: 뻡() gives the one-character "뻡" and 뻡뻡() gives "뻡뻡". Because
        /// nameof follows the identifier, renaming a method also changes what it returns.
        /// </summary>
        public static string 뻡() { return nameof(뻡); }
        public static string 뻡뻡() { return nameof(뻡뻡); }
        public static string 뻡뻢() { return nameof(뻡뻢); }
        public static string 뻡뻣() { return nameof(뻡뻣); }
        public static string 뻡뻤() { return nameof(뻡뻤); }
        public static string 뻡뻥() { return nameof(뻡뻥); }
        public static string 뻡뻦() { return nameof(뻡뻦); }
        public static string 뻡뻧() { return nameof(뻡뻧); }
        public static string 뻡뻨() { return nameof(뻡뻨); }
        public static string 뻡뻪() { return nameof(뻡뻪); }
        public static string 뻡뻫() { return nameof(뻡뻫); }
        public static string 뻡뻬() { return nameof(뻡뻬); }
        public static string 뻡뻭() { return nameof(뻡뻭); }
        public static string 뻡뻮() { return nameof(뻡뻮); }
        public static string 뻡뻰() { return nameof(뻡뻰); }
        public static string 뻡뻱() { return nameof(뻡뻱); }
        public static string 뻡뻴() { return nameof(뻡뻴); }
        public static string 뻡뻵() { return nameof(뻡뻵); }
        public static string 뻡뻶() { return nameof(뻡뻶); }
        public static string 뻡뻷() { return nameof(뻡뻷); }
        public static string 뻡뻸() { return nameof(뻡뻸); }
        public static string 뻡뻹() { return nameof(뻡뻹); }
        public static string 뻡뻻() { return nameof(뻡뻻); }
        public static string 뻡뻼() { return nameof(뻡뻼); }
        public static string 뻡뻽() { return nameof(뻡뻽); }
        public static string 뻡뻾() { return nameof(뻡뻾); }
        public static string 뻡뻿() { return nameof(뻡뻿); }
        public static string 뻡뼀() { return nameof(뻡뼀); }
        public static string 뻡뼁() { return nameof(뻡뼁); }
        public static string 뻡뼂() { return nameof(뻡뼂); }
        public static string 뻡뼃() { return nameof(뻡뼃); }
        public static string 뻡뼄() { return nameof(뻡뼄); }
        public static string 뻡뼅() { return nameof(뻡뼅); }
        public static string 뻡뼆() { return nameof(뻡뼆); }
        public static string 뻡뼇() { return nameof(뻡뼇); }
        public static string 뻡뼈() { return nameof(뻡뼈); }
        public static string 뻡뼉() { return nameof(뻡뼉); }
        public static string 뻡뼊() { return nameof(뻡뼊); }
        public static string 뻡뼋() { return nameof(뻡뼋); }
        public static string 뻡뼌() { return nameof(뻡뼌); }
        public static string 뻡뼍() { return nameof(뻡뼍); }
        public static string 뻡뼎() { return nameof(뻡뼎); }
        public static string 뻡뼐() { return nameof(뻡뼐); }
        public static string 뻡뼑() { return nameof(뻡뼑); }
        public static string 뻡뼒() { return nameof(뻡뼒); }
        public static string 뻡뼓() { return nameof(뻡뼓); }
        public static string 뻡뼔() { return nameof(뻡뼔); }
        public static string 뻡뼕() { return nameof(뻡뼕); }
        public static string 뻡뼖() { return nameof(뻡뼖); }
        public static string 뻡뼗() { return nameof(뻡뼗); }
        public static string 뻡뼘() { return nameof(뻡뼘); }
        public static string 뻡뼙() { return nameof(뻡뼙); }
        public static string 뻡뼚() { return nameof(뻡뼚); }
        public static string 뻡뼛() { return nameof(뻡뼛); }
        public static string 뻡뼜() { return nameof(뻡뼜); }
        public static string 뻡뼝() { return nameof(뻡뼝); }
        public static string 뻡뼞() { return nameof(뻡뼞); }
        public static string 뻡뼟() { return nameof(뻡뼟); }
        public static string 뻡뼠() { return nameof(뻡뼠); }
        public static string 뻡뼡() { return nameof(뻡뼡); }
        public static string 뻡뼢() { return nameof(뻡뼢); }
        public static string 뻡뼣() { return nameof(뻡뼣); }
        public static string 뻡뼤() { return nameof(뻡뼤); }
        public static string 뻡뼥() { return nameof(뻡뼥); }
        public static string 뻡뼦() { return nameof(뻡뼦); }
        public static string 뻡뼧() { return nameof(뻡뼧); }
        public static string 뻡뼨() { return nameof(뻡뼨); }
        public static string 뻡뼩() { return nameof(뻡뼩); }
        public static string 뻡뼪() { return nameof(뻡뼪); }
        public static string 뻡뼬() { return nameof(뻡뼬); }
        public static string 뻡뼭() { return nameof(뻡뼭); }
        public static string 뻡뼮() { return nameof(뻡뼮); }
        public static string 뻡뼯() { return nameof(뻡뼯); }
        public static string 뻡뼰() { return nameof(뻡뼰); }
        public static string 뻡뼲() { return nameof(뻡뼲); }
        public static string 뻡뼳() { return nameof(뻡뼳); }
        public static string 뻡뼴() { return nameof(뻡뼴); }
        public static string 뻡뼵() { return nameof(뻡뼵); }
        public static string 뻡뼷() { return nameof(뻡뼷); }
        public static string 뻡뼸() { return nameof(뻡뼸); }
        public static string 뻡뼹() { return nameof(뻡뼹); }
        public static string 뻡뼺() { return nameof(뻡뼺); }
        public static string 뻡뼻() { return nameof(뻡뼻); }
        public static string 뻡뼼() { return nameof(뻡뼼); }
        public static string 뻡뼽() { return nameof(뻡뼽); }
        public static string 뻡뼾() { return nameof(뻡뼾); }
        public static string 뻡뼿() { return nameof(뻡뼿); }
        public static string 뻡뽀() { return nameof(뻡뽀); }
        public static string 뻡뽁() { return nameof(뻡뽁); }
        public static string 뻡뽂() { return nameof(뻡뽂); }
        public static string 뻡뽄() { return nameof(뻡뽄); }
        public static string 뻡뽅() { return nameof(뻡뽅); }
        public static string 뻡뽆() { return nameof(뻡뽆); }
        public static string 뻡뽇() { return nameof(뻡뽇); }
        public static string 뻡뽈() { return nameof(뻡뽈); }
        public static string 뻡뽉() { return nameof(뻡뽉); }
        public static string 뻡뽊() { return nameof(뻡뽊); }
        public static string 뻡뽋() { return nameof(뻡뽋); }
        public static string 뻡뽌() { return nameof(뻡뽌); }
        public static string 뻡뽎() { return nameof(뻡뽎); }
        public static string 뻡뽏() { return nameof(뻡뽏); }
        public static string 뻡뽐() { return nameof(뻡뽐); }
        public static string 뻡뽑() { return nameof(뻡뽑); }
        public static string 뻡뽒() { return nameof(뻡뽒); }
        public static string 뻡뽓() { return nameof(뻡뽓); }
        public static string 뻡뽔() { return nameof(뻡뽔); }
        public static string 뻡뽕() { return nameof(뻡뽕); }
        public static string 뻡뽖() { return nameof(뻡뽖); }
        public static string 뻡뽗() { return nameof(뻡뽗); }
        public static string 뻡뽘() { return nameof(뻡뽘); }
        public static string 뻡뽚() { return nameof(뻡뽚); }
        public static string 뻡뽛() { return nameof(뻡뽛); }
        public static string 뻡뽝() { return nameof(뻡뽝); }
        public static string 뻡뽟() { return nameof(뻡뽟); }
        /// <summary>
        /// Five single-syllable methods, 뻢 through 뻦, each return a one-character string equal to
        /// their name. None of them reads er or builds a string at run time, since nameof yields a
        /// constant.
        /// </summary>
        public static string 뻢() { return nameof(뻢); }
        public static string 뻣() { return nameof(뻣); }
        public static string 뻤() { return nameof(뻤); }
        public static string 뻥() { return nameof(뻥); }
        public static string 뻦() { return nameof(뻦); }
        /// <summary>
        /// 85 methods whose names start with 뻧. The first, 뻧(), returns "뻧" and the last, 뻧뽠(),
        /// returns "뻧뽠", so each result has a Length of 1 or 2.
        /// </summary>
        public static string 뻧() { return nameof(뻧); }
        public static string 뻧뻡() { return nameof(뻧뻡); }
        public static string 뻧뻣() { return nameof(뻧뻣); }
        public static string 뻧뻤() { return nameof(뻧뻤); }
        public static string 뻧뻥() { return nameof(뻧뻥); }
        public static string 뻧뻦() { return nameof(뻧뻦); }
        public static string 뻧뻧() { return nameof(뻧뻧); }
        public static string 뻧뻨() { return nameof(뻧뻨); }
        public static string 뻧뻩() { return nameof(뻧뻩); }
        public static string 뻧뻪() { return nameof(뻧뻪); }
        public static string 뻧뻫() { return nameof(뻧뻫); }
        public static string 뻧뻬() { return nameof(뻧뻬); }
        public static string 뻧뻭() { return nameof(뻧뻭); }
        public static string 뻧뻮() { return nameof(뻧뻮); }
        public static string 뻧뻱() { return nameof(뻧뻱); }
        public static string 뻧뻳() { return nameof(뻧뻳); }
        public static string 뻧뻴() { return nameof(뻧뻴); }
        public static string 뻧뻶() { return nameof(뻧뻶); }
        public static string 뻧뻷() { return nameof(뻧뻷); }
        public static string 뻧뻸() { return nameof(뻧뻸); }
        public static string 뻧뻼() { return nameof(뻧뻼); }
        public static string 뻧뻽() { return nameof(뻧뻽); }
        public static string 뻧뻾() { return nameof(뻧뻾); }
        public static string 뻧뼁() { return nameof(뻧뼁); }
        public static string 뻧뼂() { return nameof(뻧뼂); }
        public static string 뻧뼃() { return nameof(뻧뼃); }
        public static string 뻧뼄() { return nameof(뻧뼄); }
        public static string 뻧뼅() { return nameof(뻧뼅); }
        public static string 뻧뼆() { return nameof(뻧뼆); }
        public static string 뻧뼇() { return nameof(뻧뼇); }
        public static string 뻧뼊() { return nameof(뻧뼊); }
        public static string 뻧뼍() { return nameof(뻧뼍); }
        public static string 뻧뼎() { return nameof(뻧뼎); }
        public static string 뻧뼏() { return nameof(뻧뼏); }
        public static string 뻧뼐() { return nameof(뻧뼐); }
        public static string 뻧뼑() { return nameof(뻧뼑); }
        public static string 뻧뼔() { return nameof(뻧뼔); }
        public static string 뻧뼕() { return nameof(뻧뼕); }
        public static string 뻧뼗() { return nameof(뻧뼗); }
        public static string 뻧뼙() { return nameof(뻧뼙); }
        public static string 뻧뼛() { return nameof(뻧뼛); }
        public static string 뻧뼝() { return nameof(뻧뼝); }
        public static string 뻧뼟() { return nameof(뻧뼟); }
        public static string 뻧뼠() { return nameof(뻧뼠); }
        public static string 뻧뼢() { return nameof(뻧뼢); }
        public static string 뻧뼣() { return nameof(뻧뼣); }
        public static string 뻧뼤() { return nameof(뻧뼤); }
        public static string 뻧뼥() { return nameof(뻧뼥); }
        public static string 뻧뼧() { return nameof(뻧뼧); }
        public static string 뻧뼫() { return nameof(뻧뼫); }
        public static string 뻧뼬() { return nameof(뻧뼬); }
        public static string 뻧뼮() { return nameof(뻧뼮); }
        public static string 뻧뼯() { return nameof(뻧뼯); }
        public static string 뻧뼰() { return nameof(뻧뼰); }
        public static string 뻧뼲() { return nameof(뻧뼲); }
        public static string 뻧뼴() { return nameof(뻧뼴); }
        public static string 뻧뼵() { return nameof(뻧뼵); }
        public static string 뻧뼶() { return nameof(뻧뼶); }
        public static string 뻧뼷() { return nameof(뻧뼷); }
        public static string 뻧뼹() { return nameof(뻧뼹); }
        public static string 뻧뼺() { return nameof(뻧뼺); }
        public static string 뻧뼽() { return nameof(뻧뼽); }
        public static string 뻧뼾() { return nameof(뻧뼾); }
        public static string 뻧뼿() { return nameof(뻧뼿); }
        public static string 뻧뽀() { return nameof(뻧뽀); }
        public static string 뻧뽅() { return nameof(뻧뽅); }
        public static string 뻧뽆() { return nameof(뻧뽆); }
        public static string 뻧뽇() { return nameof(뻧뽇); }
        public static string 뻧뽈() { return nameof(뻧뽈); }
        public static string 뻧뽉() { return nameof(뻧뽉); }
        public static string 뻧뽊() { return nameof(뻧뽊); }
        public static string 뻧뽋() { return nameof(뻧뽋); }
        public static string 뻧뽌() { return nameof(뻧뽌); }
        public static string 뻧뽎() { return nameof(뻧뽎); }
        public static string 뻧뽑() { return nameof(뻧뽑); }
        public static string 뻧뽒() { return nameof(뻧뽒); }
        public static string 뻧뽓() { return nameof(뻧뽓); }
        public static string 뻧뽖() { return nameof(뻧뽖); }
        public static string 뻧뽘() { return nameof(뻧뽘); }
        public static string 뻧뽛() { return nameof(뻧뽛); }
        public static string 뻧뽜() { return nameof(뻧뽜); }
        public static string 뻧뽝() { return nameof(뻧뽝); }
        public static string 뻧뽞() { return nameof(뻧뽞); }
        public static string 뻧뽟() { return nameof(뻧뽟); }
        public static string 뻧뽠() { return nameof(뻧뽠); }
        /// <summary>
        /// Six one-syllable methods, 뻨, 뻩, 뻫, 뻭, 뻮 and 뻯, each return a one-character copy of their
        /// name.
        /// </summary>
        public static string 뻨() { return nameof(뻨); }
        public static string 뻩() { return nameof(뻩); }
        public static string 뻫() { return nameof(뻫); }
        public static string 뻭() { return nameof(뻭); }
        public static string 뻮() { return nameof(뻮); }
        public static string 뻯() { return nameof(뻯); }
        /// <summary>
        /// 87 methods beginning with 뻰, ordered by the code point of the second syllable from 뻰뻡 to
        /// 뻰뽠. Each returns its own two-character name, except the first, which returns "뻰".
        /// </summary>
        public static string 뻰() { return nameof(뻰); }
        public static string 뻰뻡() { return nameof(뻰뻡); }
        public static string 뻰뻢() { return nameof(뻰뻢); }
        public static string 뻰뻧() { return nameof(뻰뻧); }
        public static string 뻰뻩() { return nameof(뻰뻩); }
        public static string 뻰뻯() { return nameof(뻰뻯); }
        public static string 뻰뻰() { return nameof(뻰뻰); }
        public static string 뻰뻱() { return nameof(뻰뻱); }
        public static string 뻰뻲() { return nameof(뻰뻲); }
        public static string 뻰뻵() { return nameof(뻰뻵); }
        public static string 뻰뻶() { return nameof(뻰뻶); }
        public static string 뻰뻷() { return nameof(뻰뻷); }
        public static string 뻰뻸() { return nameof(뻰뻸); }
        public static string 뻰뻹() { return nameof(뻰뻹); }
        public static string 뻰뻺() { return nameof(뻰뻺); }
        public static string 뻰뻻() { return nameof(뻰뻻); }
        public static string 뻰뻼() { return nameof(뻰뻼); }
        public static string 뻰뻽() { return nameof(뻰뻽); }
        public static string 뻰뻾() { return nameof(뻰뻾); }
        public static string 뻰뻿() { return nameof(뻰뻿); }
        public static string 뻰뼀() { return nameof(뻰뼀); }
        public static string 뻰뼂() { return nameof(뻰뼂); }
        public static string 뻰뼃() { return nameof(뻰뼃); }
        public static string 뻰뼅() { return nameof(뻰뼅); }
        public static string 뻰뼆() { return nameof(뻰뼆); }
        public static string 뻰뼈() { return nameof(뻰뼈); }
        public static string 뻰뼉() { return nameof(뻰뼉); }
        public static string 뻰뼊() { return nameof(뻰뼊); }
        public static string 뻰뼋() { return nameof(뻰뼋); }
        public static string 뻰뼌() { return nameof(뻰뼌); }
        public static string 뻰뼍() { return nameof(뻰뼍); }
        public static string 뻰뼎() { return nameof(뻰뼎); }
        public static string 뻰뼏() { return nameof(뻰뼏); }
        public static string 뻰뼑() { return nameof(뻰뼑); }
        public static string 뻰뼒() { return nameof(뻰뼒); }
        public static string 뻰뼓() { return nameof(뻰뼓); }
        public static string 뻰뼖() { return nameof(뻰뼖); }
        public static string 뻰뼘() { return nameof(뻰뼘); }
        public static string 뻰뼙() { return nameof(뻰뼙); }
        public static string 뻰뼚() { return nameof(뻰뼚); }
        public static string 뻰뼜() { return nameof(뻰뼜); }
        public static string 뻰뼞() { return nameof(뻰뼞); }
        public static string 뻰뼠() { return nameof(뻰뼠); }
        public static string 뻰뼢() { return nameof(뻰뼢); }
        public static string 뻰뼤() { return nameof(뻰뼤); }
        public static string 뻰뼥() { return nameof(뻰뼥); }
        public static string 뻰뼦() { return nameof(뻰뼦); }
        public static string 뻰뼨() { return nameof(뻰뼨); }
        public static string 뻰뼩() { return nameof(뻰뼩); }
        public static string 뻰뼪() { return nameof(뻰뼪); }
        public static string 뻰뼫() { return nameof(뻰뼫); }
        public static string 뻰뼬() { return nameof(뻰뼬); }
        public static string 뻰뼭() { return nameof(뻰뼭); }
        public static string 뻰뼯() { return nameof(뻰뼯); }
        public static string 뻰뼱() { return nameof(뻰뼱); }
        public static string 뻰뼳() { return nameof(뻰뼳); }
        public static string 뻰뼴() { return nameof(뻰뼴); }
        public static string 뻰뼶() { return nameof(뻰뼶); }
        public static string 뻰뼸() { return nameof(뻰뼸); }
        public static string 뻰뼻() { return nameof(뻰뼻); }
        public static string 뻰뼼() { return nameof(뻰뼼); }
        public static string 뻰뼽() { return nameof(뻰뼽); }
        public static string 뻰뼾() { return nameof(뻰뼾); }
        public static string 뻰뽁() { return nameof(뻰뽁); }
        public static string 뻰뽂() { return nameof(뻰뽂); }
        public static string 뻰뽃() { return nameof(뻰뽃); }
        public static string 뻰뽄() { return nameof(뻰뽄); }
        public static string 뻰뽅() { return nameof(뻰뽅); }
        public static string 뻰뽇() { return nameof(뻰뽇); }
        public static string 뻰뽉() { return nameof(뻰뽉); }
        public static string 뻰뽍() { return nameof(뻰뽍); }
        public static string 뻰뽏() { return nameof(뻰뽏); }
        public static string 뻰뽐() { return nameof(뻰뽐); }
        public static string 뻰뽒() { return nameof(뻰뽒); }
        public static string 뻰뽓() { return nameof(뻰뽓); }
        public static string 뻰뽔() { return nameof(뻰뽔); }
        public static string 뻰뽕() { return nameof(뻰뽕); }
        public static string 뻰뽖() { return nameof(뻰뽖); }
        public static string 뻰뽗() { return nameof(뻰뽗); }
        public static string 뻰뽘() { return nameof(뻰뽘); }
        public static string 뻰뽙() { return nameof(뻰뽙); }
        public static string 뻰뽚() { return nameof(뻰뽚); }
        public static string 뻰뽛() { return nameof(뻰뽛); }
        public static string 뻰뽜() { return nameof(뻰뽜); }
        public static string 뻰뽝() { return nameof(뻰뽝); }
        public static string 뻰뽞() { return nameof(뻰뽞); }
        public static string 뻰뽠() { return nameof(뻰뽠); }
        /// <summary>
        /// Three one-syllable methods: 뻱(), 뻲() and 뻳() return "뻱", "뻲" and "뻳".
        /// </summary>
        public static string 뻱() { return nameof(뻱); }
        public static string 뻲() { return nameof(뻲); }
        public static string 뻳() { return nameof(뻳); }
        /// <summary>
        /// 81 methods starting with 뻵: 뻵() returns "뻵" and 뻵뽠() returns "뻵뽠". The constants are
        /// fixed at compile time, so no call can fail or give a different result from one run to
        /// the next.
        /// </summary>
        public static string 뻵() { return nameof(뻵); }
        public static string 뻵뻢() { return nameof(뻵뻢); }
        public static string 뻵뻣() { return nameof(뻵뻣); }
        public static string 뻵뻧() { return nameof(뻵뻧); }
        public static string 뻵뻨() { return nameof(뻵뻨); }
        public static string 뻵뻩() { return nameof(뻵뻩); }
        public static string 뻵뻪() { return nameof(뻵뻪); }
        public static string 뻵뻫() { return nameof(뻵뻫); }
        public static string 뻵뻬() { return nameof(뻵뻬); }
        public static string 뻵뻭() { return nameof(뻵뻭); }
        public static string 뻵뻯() { return nameof(뻵뻯); }
        public static string 뻵뻱() { return nameof(뻵뻱); }
        public static string 뻵뻲() { return nameof(뻵뻲); }
        public static string 뻵뻳() { return nameof(뻵뻳); }
        public static string 뻵뻴() { return nameof(뻵뻴); }
        public static string 뻵뻷() { return nameof(뻵뻷); }
        public static string 뻵뻹() { return nameof(뻵뻹); }
        public static string 뻵뻺() { return nameof(뻵뻺); }
        public static string 뻵뻻() { return nameof(뻵뻻); }
        public static string 뻵뻼() { return nameof(뻵뻼); }
        public static string 뻵뻽() { return nameof(뻵뻽); }
        public static string 뻵뻿() { return nameof(뻵뻿); }
        public static string 뻵뼀() { return nameof(뻵뼀); }
        public static string 뻵뼃() { return nameof(뻵뼃); }
        public static string 뻵뼄() { return nameof(뻵뼄); }
        public static string 뻵뼅() { return nameof(뻵뼅); }
        public static string 뻵뼈() { return nameof(뻵뼈); }
        public static string 뻵뼉() { return nameof(뻵뼉); }
        public static string 뻵뼌() { return nameof(뻵뼌); }
        public static string 뻵뼎() { return nameof(뻵뼎); }
        public static string 뻵뼐() { return nameof(뻵뼐); }
        public static string 뻵뼒() { return nameof(뻵뼒); }
        public static string 뻵뼖() { return nameof(뻵뼖); }
        public static string 뻵뼘() { return nameof(뻵뼘); }
        public static string 뻵뼚() { return nameof(뻵뼚); }
        public static string 뻵뼝() { return nameof(뻵뼝); }
        public static string 뻵뼠() { return nameof(뻵뼠); }
        public static string 뻵뼤() { return nameof(뻵뼤); }
        public static string 뻵뼦() { return nameof(뻵뼦); }
        public static string 뻵뼧() { return nameof(뻵뼧); }
        public static string 뻵뼨() { return nameof(뻵뼨); }
        public static string 뻵뼩() { return nameof(뻵뼩); }
        public static string 뻵뼫() { return nameof(뻵뼫); }
        public static string 뻵뼬() { return nameof(뻵뼬); }
        public static string 뻵뼭() { return nameof(뻵뼭); }
        public static string 뻵뼮() { return nameof(뻵뼮); }
        public static string 뻵뼯() { return nameof(뻵뼯); }
        public static string 뻵뼰() { return nameof(뻵뼰); }
        public static string 뻵뼱() { return nameof(뻵뼱); }
        public static string 뻵뼳() { return nameof(뻵뼳); }
        public static string 뻵뼶() { return nameof(뻵뼶); }
        public static string 뻵뼸() { return nameof(뻵뼸); }
        public static string 뻵뼹() { return nameof(뻵뼹); }
        public static string 뻵뼺() { return nameof(뻵뼺); }
        public static string 뻵뼻() { return nameof(뻵뼻); }
        public static string 뻵뼽() { return nameof(뻵뼽); }
        public static string 뻵뼾() { return nameof(뻵뼾); }
        public static string 뻵뽀() { return nameof(뻵뽀); }
        public static string 뻵뽁() { return nameof(뻵뽁); }
        public static string 뻵뽂() { return nameof(뻵뽂); }
        public static string 뻵뽅() { return nameof(뻵뽅); }
        public static string 뻵뽆() { return nameof(뻵뽆); }
        public static string 뻵뽉() { return nameof(뻵뽉); }
        public static string 뻵뽊() { return nameof(뻵뽊); }
        public static string 뻵뽋() { return nameof(뻵뽋); }
        public static string 뻵뽎() { return nameof(뻵뽎); }
        public static string 뻵뽏() { return nameof(뻵뽏); }
        public static string 뻵뽐() { return nameof(뻵뽐); }
        public static string 뻵뽑() { return nameof(뻵뽑); }
        public static string 뻵뽒() { return nameof(뻵뽒); }
        public static string 뻵뽔() { return nameof(뻵뽔); }
        public static string 뻵뽕() { return nameof(뻵뽕); }
        public static string 뻵뽖() { return nameof(뻵뽖); }
        public static string 뻵뽗() { return nameof(뻵뽗); }
        public static string 뻵뽘() { return nameof(뻵뽘); }
        public static string 뻵뽙() { return nameof(뻵뽙); }
        public static string 뻵뽚() { return nameof(뻵뽚); }
        public static string 뻵뽜() { return nameof(뻵뽜); }
        public static string 뻵뽝() { return nameof(뻵뽝); }
        public static string 뻵뽟() { return nameof(뻵뽟); }
        public static string 뻵뽠() { return nameof(뻵뽠); }
        /// <summary>
        /// 37 methods beginning with 뻶, from 뻶(), which returns "뻶", to 뻶뽠(), which returns "뻶뽠".
        /// </summary>
        public static string 뻶() { return nameof(뻶); }
        public static string 뻶뻡() { return nameof(뻶뻡); }
        public static string 뻶뻢() { return nameof(뻶뻢); }
        public static string 뻶뻮() { return nameof(뻶뻮); }
        public static string 뻶뻯() { return nameof(뻶뻯); }
        public static string 뻶뻵() { return nameof(뻶뻵); }
        public static string 뻶뻸() { return nameof(뻶뻸); }
        public static string 뻶뻽() { return nameof(뻶뻽); }
        public static string 뻶뻿() { return nameof(뻶뻿); }
        public static string 뻶뼀() { return nameof(뻶뼀); }
        public static string 뻶뼁() { return nameof(뻶뼁); }
        public static string 뻶뼂() { return nameof(뻶뼂); }
        public static string 뻶뼆() { return nameof(뻶뼆); }
        public static string 뻶뼇() { return nameof(뻶뼇); }
        public static string 뻶뼍() { return nameof(뻶뼍); }
        public static string 뻶뼑() { return nameof(뻶뼑); }
        public static string 뻶뼔() { return nameof(뻶뼔); }
        public static string 뻶뼕() { return nameof(뻶뼕); }
        public static string 뻶뼢() { return nameof(뻶뼢); }
        public static string 뻶뼪() { return nameof(뻶뼪); }
        public static string 뻶뼬() { return nameof(뻶뼬); }
        public static string 뻶뼭() { return nameof(뻶뼭); }
        public static string 뻶뼱() { return nameof(뻶뼱); }
        public static string 뻶뼴() { return nameof(뻶뼴); }
        public static string 뻶뼷() { return nameof(뻶뼷); }
        public static string 뻶뼽() { return nameof(뻶뼽); }
        public static string 뻶뼾() { return nameof(뻶뼾); }
        public static string 뻶뽅() { return nameof(뻶뽅); }
        public static string 뻶뽇() { return nameof(뻶뽇); }
        public static string 뻶뽈() { return nameof(뻶뽈); }
        public static string 뻶뽊() { return nameof(뻶뽊); }
        public static string 뻶뽌() { return nameof(뻶뽌); }
        public static string 뻶뽓() { return nameof(뻶뽓); }
        public static string 뻶뽖() { return nameof(뻶뽖); }
        public static string 뻶뽛() { return nameof(뻶뽛); }
        public static string 뻶뽟() { return nameof(뻶뽟); }
        public static string 뻶뽠() { return nameof(뻶뽠); }
        /// <summary>
        /// Four one-syllable methods, 뻷 through 뻺, each return a one-character copy of their name.
        /// </summary>
        public static string 뻷() { return nameof(뻷); }
        public static string 뻸() { return nameof(뻸); }
        public static string 뻹() { return nameof(뻹); }
        public static string 뻺() { return nameof(뻺); }
        /// <summary>
        /// 79 methods starting with 뻻. The first two-syllable one, 뻻뻣(), returns "뻻뻣", and the
        /// last, 뻻뽠(), returns "뻻뽠".
        /// </summary>
        public static string 뻻() { return nameof(뻻); }
        public static string 뻻뻣() { return nameof(뻻뻣); }
        public static string 뻻뻤() { return nameof(뻻뻤); }
        public static string 뻻뻥() { return nameof(뻻뻥); }
        public static string 뻻뻦() { return nameof(뻻뻦); }
        public static string 뻻뻧() { return nameof(뻻뻧); }
        public static string 뻻뻩() { return nameof(뻻뻩); }
        public static string 뻻뻪() { return nameof(뻻뻪); }
        public static string 뻻뻫() { return nameof(뻻뻫); }
        public static string 뻻뻬() { return nameof(뻻뻬); }
        public static string 뻻뻭() { return nameof(뻻뻭); }
        public static string 뻻뻮() { return nameof(뻻뻮); }
        public static string 뻻뻯() { return nameof(뻻뻯); }
        public static string 뻻뻱() { return nameof(뻻뻱); }
        public static string 뻻뻲() { return nameof(뻻뻲); }
        public static string 뻻뻳() { return nameof(뻻뻳); }
        public static string 뻻뻴() { return nameof(뻻뻴); }
        public static string 뻻뻶() { return nameof(뻻뻶); }
        public static string 뻻뻷() { return nameof(뻻뻷); }
        public static string 뻻뻸() { return nameof(뻻뻸); }
        public static string 뻻뻺() { return nameof(뻻뻺); }
        public static string 뻻뻼() { return nameof(뻻뻼); }
        public static string 뻻뼁() { return nameof(뻻뼁); }
        public static string 뻻뼂() { return nameof(뻻뼂); }
        public static string 뻻뼃() { return nameof(뻻뼃); }
        public static string 뻻뼄() { return nameof(뻻뼄); }
        public static string 뻻뼅() { return nameof(뻻뼅); }
        public static string 뻻뼇() { return nameof(뻻뼇); }
        public static string 뻻뼊() { return nameof(뻻뼊); }
        public static string 뻻뼎() { return nameof(뻻뼎); }
        public static string 뻻뼏() { return nameof(뻻뼏); }
        public static string 뻻뼐() { return nameof(뻻뼐); }
        public static string 뻻뼑() { return nameof(뻻뼑); }
        public static string 뻻뼔() { return nameof(뻻뼔); }
        public static string 뻻뼕() { return nameof(뻻뼕); }
        public static string 뻻뼗() { return nameof(뻻뼗); }
        public static string 뻻뼛() { return nameof(뻻뼛); }
        public static string 뻻뼝() { return nameof(뻻뼝); }
        public static string 뻻뼟() { return nameof(뻻뼟); }
        public static string 뻻뼠() { return nameof(뻻뼠); }
        public static string 뻻뼡() { return nameof(뻻뼡); }
        public static string 뻻뼢() { return nameof(뻻뼢); }
        public static string 뻻뼣() { return nameof(뻻뼣); }
        public static string 뻻뼤() { return nameof(뻻뼤); }
        public static string 뻻뼧() { return nameof(뻻뼧); }
        public static string 뻻뼪() { return nameof(뻻뼪); }
        public static string 뻻뼫() { return nameof(뻻뼫); }
        public static string 뻻뼮() { return nameof(뻻뼮); }
        public static string 뻻뼯() { return nameof(뻻뼯); }
        public static string 뻻뼰() { return nameof(뻻뼰); }
        public static string 뻻뼲() { return nameof(뻻뼲); }
        public static string 뻻뼴() { return nameof(뻻뼴); }
        public static string 뻻뼵() { return nameof(뻻뼵); }
        public static string 뻻뼶() { return nameof(뻻뼶); }
        public static string 뻻뼷() { return nameof(뻻뼷); }
        public static string 뻻뼹() { return nameof(뻻뼹); }
        public static string 뻻뼺() { return nameof(뻻뼺); }
        public static string 뻻뼼() { return nameof(뻻뼼); }
        public static string 뻻뼽() { return nameof(뻻뼽); }
        public static string 뻻뼾() { return nameof(뻻뼾); }
        public static string 뻻뼿() { return nameof(뻻뼿); }
        public static string 뻻뽀() { return nameof(뻻뽀); }
        public static string 뻻뽅() { return nameof(뻻뽅); }
        public static string 뻻뽆() { return nameof(뻻뽆); }
        public static string 뻻뽇() { return nameof(뻻뽇); }
        public static string 뻻뽈() { return nameof(뻻뽈); }
        public static string 뻻뽉() { return nameof(뻻뽉); }
        public static string 뻻뽊() { return nameof(뻻뽊); }
        public static string 뻻뽋() { return nameof(뻻뽋); }
        public static string 뻻뽌() { return nameof(뻻뽌); }
        public static string 뻻뽎() { return nameof(뻻뽎); }
        public static string 뻻뽑() { return nameof(뻻뽑); }
        public static string 뻻뽖() { return nameof(뻻뽖); }
        public static string 뻻뽛() { return nameof(뻻뽛); }
        public static string 뻻뽜() { return nameof(뻻뽜); }
        public static string 뻻뽝() { return nameof(뻻뽝); }
        public static string 뻻뽞() { return nameof(뻻뽞); }
        public static string 뻻뽟() { return nameof(뻻뽟); }
        public static string 뻻뽠() { return nameof(뻻뽠); }
        /// <summary>
        /// 129 methods starting with 뻽. 뻽뱱() comes right after 뻽() because 뱱 has a lower code point
        /// than 뻡, and it returns "뻽뱱" just as every other method here returns its name.
        /// </summary>
        public static string 뻽() { return nameof(뻽); }
        public static string 뻽뱱() { return nameof(뻽뱱); }
        public static string 뻽뻡() { return nameof(뻽뻡); }
        public static string 뻽뻢() { return nameof(뻽뻢); }
        public static string 뻽뻣() { return nameof(뻽뻣); }
        public static string 뻽뻤() { return nameof(뻽뻤); }
        public static string 뻽뻥() { return nameof(뻽뻥); }
        public static string 뻽뻦() { return nameof(뻽뻦); }
        public static string 뻽뻧() { return nameof(뻽뻧); }
        public static string 뻽뻨() { return nameof(뻽뻨); }
        public static string 뻽뻩() { return nameof(뻽뻩); }
        public static string 뻽뻪() { return nameof(뻽뻪); }
        public static string 뻽뻫() { return nameof(뻽뻫); }
        public static string 뻽뻬() { return nameof(뻽뻬); }
        public static string 뻽뻭() { return nameof(뻽뻭); }
        public static string 뻽뻮() { return nameof(뻽뻮); }
        public static string 뻽뻯() { return nameof(뻽뻯); }
        public static string 뻽뻰() { return nameof(뻽뻰); }
        public static string 뻽뻱() { return nameof(뻽뻱); }
        public static string 뻽뻲() { return nameof(뻽뻲); }
        public static string 뻽뻳() { return nameof(뻽뻳); }
        public static string 뻽뻴() { return nameof(뻽뻴); }
        public static string 뻽뻵() { return nameof(뻽뻵); }
        public static string 뻽뻶() { return nameof(뻽뻶); }
        public static string 뻽뻷() { return nameof(뻽뻷); }
        public static string 뻽뻸() { return nameof(뻽뻸); }
        public static string 뻽뻹() { return nameof(뻽뻹); }
        public static string 뻽뻺() { return nameof(뻽뻺); }
        public static string 뻽뻻() { return nameof(뻽뻻); }
        public static string 뻽뻼() { return nameof(뻽뻼); }
        public static string 뻽뻽() { return nameof(뻽뻽); }
        public static string 뻽뻾() { return nameof(뻽뻾); }
        public static string 뻽뻿() { return nameof(뻽뻿); }
        public static string 뻽뼀() { return nameof(뻽뼀); }
        public static string 뻽뼁() { return nameof(뻽뼁); }
        public static string 뻽뼂() { return nameof(뻽뼂); }
        public static string 뻽뼃() { return nameof(뻽뼃); }
        public static string 뻽뼄() { return nameof(뻽뼄); }
        public static string 뻽뼅() { return nameof(뻽뼅); }
        public static string 뻽뼆() { return nameof(뻽뼆); }
        public static string 뻽뼈() { return nameof(뻽뼈); }
        public static string 뻽뼉() { return nameof(뻽뼉); }
        public static string 뻽뼊() { return nameof(뻽뼊); }
        public static string 뻽뼋() { return nameof(뻽뼋); }
        public static string 뻽뼌() { return nameof(뻽뼌); }
        public static string 뻽뼍() { return nameof(뻽뼍); }
        public static string 뻽뼎() { return nameof(뻽뼎); }
        public static string 뻽뼏() { return nameof(뻽뼏); }
        public static string 뻽뼐() { return nameof(뻽뼐); }
        public static string 뻽뼑() { return nameof(뻽뼑); }
        public static string 뻽뼒() { return nameof(뻽뼒); }
        public static string 뻽뼓() { return nameof(뻽뼓); }
        public static string 뻽뼔() { return nameof(뻽뼔); }
        public static string 뻽뼕() { return nameof(뻽뼕); }
        public static string 뻽뼖() { return nameof(뻽뼖); }
        public static string 뻽뼗() { return nameof(뻽뼗); }
        public static string 뻽뼘() { return nameof(뻽뼘); }
        public static string 뻽뼙() { return nameof(뻽뼙); }
        public static string 뻽뼚() { return nameof(뻽뼚); }
        public static string 뻽뼛() { return nameof(뻽뼛); }
        public static string 뻽뼜() { return nameof(뻽뼜); }
        public static string 뻽뼝() { return nameof(뻽뼝); }
        public static string 뻽뼞() { return nameof(뻽뼞); }
        public static string 뻽뼟() { return nameof(뻽뼟); }
        public static string 뻽뼠() { return nameof(뻽뼠); }
        public static string 뻽뼡() { return nameof(뻽뼡); }
        public static string 뻽뼢() { return nameof(뻽뼢); }
        public static string 뻽뼣() { return nameof(뻽뼣); }
        public static string 뻽뼤() { return nameof(뻽뼤); }
        public static string 뻽뼥() { return nameof(뻽뼥); }
        public static string 뻽뼦() { return nameof(뻽뼦); }
        public static string 뻽뼧() { return nameof(뻽뼧); }
        public static string 뻽뼨() { return nameof(뻽뼨); }
        public static string 뻽뼩() { return nameof(뻽뼩); }
        public static string 뻽뼪() { return nameof(뻽뼪); }
        public static string 뻽뼫() { return nameof(뻽뼫); }
        public static string 뻽뼬() { return nameof(뻽뼬); }
        public static string 뻽뼭() { return nameof(뻽뼭); }
        public static string 뻽뼮() { return nameof(뻽뼮); }
        public static string 뻽뼯() { return nameof(뻽뼯); }
        public static string 뻽뼰() { return nameof(뻽뼰); }
        public static string 뻽뼱() { return nameof(뻽뼱); }
        public static string 뻽뼲() { return nameof(뻽뼲); }
        public static string 뻽뼳() { return nameof(뻽뼳); }
        public static string 뻽뼴() { return nameof(뻽뼴); }
        public static string 뻽뼵() { return nameof(뻽뼵); }
        public static string 뻽뼶() { return nameof(뻽뼶); }
        public static string 뻽뼷() { return nameof(뻽뼷); }
        public static string 뻽뼸() { return nameof(뻽뼸); }
        public static string 뻽뼹() { return nameof(뻽뼹); }
        public static string 뻽뼺() { return nameof(뻽뼺); }
        public static string 뻽뼻() { return nameof(뻽뼻); }
        public static string 뻽뼼() { return nameof(뻽뼼); }
        public static string 뻽뼽() { return nameof(뻽뼽); }
        public static string 뻽뼾() { return nameof(뻽뼾); }
        public static string 뻽뼿() { return nameof(뻽뼿); }
        public static string 뻽뽀() { return nameof(뻽뽀); }
        public static string 뻽뽁() { return nameof(뻽뽁); }
        public static string 뻽뽂() { return nameof(뻽뽂); }
        public static string 뻽뽃() { return nameof(뻽뽃); }
        public static string 뻽뽄() { return nameof(뻽뽄); }
        public static string 뻽뽅() { return nameof(뻽뽅); }
        public static string 뻽뽆() { return nameof(뻽뽆); }
        public static string 뻽뽇() { return nameof(뻽뽇); }
        public static string 뻽뽈() { return nameof(뻽뽈); }
        public static string 뻽뽉() { return nameof(뻽뽉); }
        public static string 뻽뽊() { return nameof(뻽뽊); }
        public static string 뻽뽋() { return nameof(뻽뽋); }
        public static string 뻽뽌() { return nameof(뻽뽌); }
        public static string 뻽뽍() { return nameof(뻽뽍); }
        public static string 뻽뽎() { return nameof(뻽뽎); }
        public static string 뻽뽏() { return nameof(뻽뽏); }
        public static string 뻽뽐() { return nameof(뻽뽐); }
        public static string 뻽뽑() { return nameof(뻽뽑); }
        public static string 뻽뽒() { return nameof(뻽뽒); }
        public static string 뻽뽓() { return nameof(뻽뽓); }
        public static string 뻽뽔() { return nameof(뻽뽔); }
        public static string 뻽뽕() { return nameof(뻽뽕); }
        public static string 뻽뽖() { return nameof(뻽뽖); }
        public static string 뻽뽗() { return nameof(뻽뽗); }
        public static string 뻽뽘() { return nameof(뻽뽘); }
        public static string 뻽뽙() { return nameof(뻽뽙); }
        public static string 뻽뽚() { return nameof(뻽뽚); }
        public static string 뻽뽛() { return nameof(뻽뽛); }
        public static string 뻽뽜() { return nameof(뻽뽜); }
        public static string 뻽뽝() { return nameof(뻽뽝); }
        public static string 뻽뽞() { return nameof(뻽뽞); }
        public static string 뻽뽟() { return nameof(뻽뽟); }
        public static string 뻽뽠() { return nameof(뻽뽠); }
        /// <summary>
        /// 23 methods beginning with 뻾, from "뻾" to "뻾뽝". Each result is a constant string with no
        /// use of er.
        /// </summary>
        public static string 뻾() { return nameof(뻾); }
        public static string 뻾뻤() { return nameof(뻾뻤); }
        public static string 뻾뻭() { return nameof(뻾뻭); }
        public static string 뻾뻮() { return nameof(뻾뻮); }
        public static string 뻾뻱() { return nameof(뻾뻱); }
        public static string 뻾뻷() { return nameof(뻾뻷); }
        public static string 뻾뼂() { return nameof(뻾뼂); }
        public static string 뻾뼃() { return nameof(뻾뼃); }
        public static string 뻾뼄() { return nameof(뻾뼄); }
        public static string 뻾뼎() { return nameof(뻾뼎); }
        public static string 뻾뼐() { return nameof(뻾뼐); }
        public static string 뻾뼔() { return nameof(뻾뼔); }
        public static string 뻾뼗() { return nameof(뻾뼗); }
        public static string 뻾뼠() { return nameof(뻾뼠); }
        public static string 뻾뼯() { return nameof(뻾뼯); }
        public static string 뻾뼲() { return nameof(뻾뼲); }
        public static string 뻾뼺() { return nameof(뻾뼺); }
        public static string 뻾뼿() { return nameof(뻾뼿); }
        public static string 뻾뽀() { return nameof(뻾뽀); }
        public static string 뻾뽅() { return nameof(뻾뽅); }
        public static string 뻾뽉() { return nameof(뻾뽉); }
        public static string 뻾뽋() { return nameof(뻾뽋); }
        public static string 뻾뽝() { return nameof(뻾뽝); }
        /// <summary>
        /// 100 methods starting with 뻿, from 뻿() through 뻿뽠(). Each returns its identifier, so the
        /// two-syllable ones give strings of Length 2.
        /// </summary>
        public static string 뻿() { return nameof(뻿); }
        public static string 뻿뻡() { return nameof(뻿뻡); }
        public static string 뻿뻢() { return nameof(뻿뻢); }
        public static string 뻿뻣() { return nameof(뻿뻣); }
        public static string 뻿뻤() { return nameof(뻿뻤); }
        public static string 뻿뻥() { return nameof(뻿뻥); }
        public static string 뻿뻦() { return nameof(뻿뻦); }
        public static string 뻿뻧() { return nameof(뻿뻧); }
        public static string 뻿뻨() { return nameof(뻿뻨); }
        public static string 뻿뻩() { return nameof(뻿뻩); }
        public static string 뻿뻪() { return nameof(뻿뻪); }
        public static string 뻿뻫() { return nameof(뻿뻫); }
        public static string 뻿뻬() { return nameof(뻿뻬); }
        public static string 뻿뻯() { return nameof(뻿뻯); }
        public static string 뻿뻰() { return nameof(뻿뻰); }
        public static string 뻿뻲() { return nameof(뻿뻲); }
        public static string 뻿뻳() { return nameof(뻿뻳); }
        public static string 뻿뻴() { return nameof(뻿뻴); }
        public static string 뻿뻵() { return nameof(뻿뻵); }
        public static string 뻿뻶() { return nameof(뻿뻶); }
        public static string 뻿뻹() { return nameof(뻿뻹); }
        public static string 뻿뻺() { return nameof(뻿뻺); }
        public static string 뻿뻻() { return nameof(뻿뻻); }
        public static string 뻿뻼() { return nameof(뻿뻼); }
        public static string 뻿뻽() { return nameof(뻿뻽); }
        public static string 뻿뻾() { return nameof(뻿뻾); }
        public static string 뻿뻿() { return nameof(뻿뻿); }
        public static string 뻿뼀() { return nameof(뻿뼀); }
        public static string 뻿뼆() { return nameof(뻿뼆); }
        public static string 뻿뼈() { return nameof(뻿뼈); }
        public static string 뻿뼉() { return nameof(뻿뼉); }
        public static string 뻿뼊() { return nameof(뻿뼊); }
        public static string 뻿뼋() { return nameof(뻿뼋); }
        public static string 뻿뼌() { return nameof(뻿뼌); }
        public static string 뻿뼍() { return nameof(뻿뼍); }
        public static string 뻿뼏() { return nameof(뻿뼏); }
        public static string 뻿뼐() { return nameof(뻿뼐); }
        public static string 뻿뼒() { return nameof(뻿뼒); }
        public static string 뻿뼖() { return nameof(뻿뼖); }
        public static string 뻿뼗() { return nameof(뻿뼗); }
        public static string 뻿뼘() { return nameof(뻿뼘); }
        public static string 뻿뼙() { return nameof(뻿뼙); }
        public static string 뻿뼚() { return nameof(뻿뼚); }
        public static string 뻿뼛() { return nameof(뻿뼛); }
        public static string 뻿뼜() { return nameof(뻿뼜); }
        public static string 뻿뼝() { return nameof(뻿뼝); }
        public static string 뻿뼞() { return nameof(뻿뼞); }
        public static string 뻿뼟() { return nameof(뻿뼟); }
        public static string 뻿뼡() { return nameof(뻿뼡); }
        public static string 뻿뼣() { return nameof(뻿뼣); }
        public static string 뻿뼤() { return nameof(뻿뼤); }
        public static string 뻿뼥() { return nameof(뻿뼥); }
        public static string 뻿뼦() { return nameof(뻿뼦); }
        public static string 뻿뼧() { return nameof(뻿뼧); }
        public static string 뻿뼨() { return nameof(뻿뼨); }
        public static string 뻿뼩() { return nameof(뻿뼩); }
        public static string 뻿뼪() { return nameof(뻿뼪); }
        public static string 뻿뼫() { return nameof(뻿뼫); }
        public static string 뻿뼬() { return nameof(뻿뼬); }
        public static string 뻿뼭() { return nameof(뻿뼭); }
        public static string 뻿뼮() { return nameof(뻿뼮); }
        public static string 뻿뼰() { return nameof(뻿뼰); }
        public static string 뻿뼱() { return nameof(뻿뼱); }
        public static string 뻿뼲() { return nameof(뻿뼲); }
        public static string 뻿뼳() { return nameof(뻿뼳); }
        public static string 뻿뼵() { return nameof(뻿뼵); }
        public static string 뻿뼶() { return nameof(뻿뼶); }
        public static string 뻿뼸() { return nameof(뻿뼸); }
        public static string 뻿뼹() { return nameof(뻿뼹); }
        public static string 뻿뼺() { return nameof(뻿뼺); }
        public static string 뻿뼻() { return nameof(뻿뼻); }
        public static string 뻿뼼() { return nameof(뻿뼼); }
        public static string 뻿뼽() { return nameof(뻿뼽); }
        public static string 뻿뼾() { return nameof(뻿뼾); }
        public static string 뻿뼿() { return nameof(뻿뼿); }
        public static string 뻿뽀() { return nameof(뻿뽀); }
        public static string 뻿뽁() { return nameof(뻿뽁); }
        public static string 뻿뽂() { return nameof(뻿뽂); }
        public static string 뻿뽃() { return nameof(뻿뽃); }
        public static string 뻿뽄() { return nameof(뻿뽄); }
        public static string 뻿뽆() { return nameof(뻿뽆); }
        public static string 뻿뽊() { return nameof(뻿뽊); }
        public static string 뻿뽋() { return nameof(뻿뽋); }
        public static string 뻿뽍() { return nameof(뻿뽍); }
        public static string 뻿뽎() { return nameof(뻿뽎); }
        public static string 뻿뽏() { return nameof(뻿뽏); }
        public static string 뻿뽐() { return nameof(뻿뽐); }
        public static string 뻿뽑() { return nameof(뻿뽑); }
        public static string 뻿뽒() { return nameof(뻿뽒); }
        public static string 뻿뽓() { return nameof(뻿뽓); }
        public static string 뻿뽔() { return nameof(뻿뽔); }
        public static string 뻿뽕() { return nameof(뻿뽕); }
        public static string 뻿뽗() { return nameof(뻿뽗); }
        public static string 뻿뽘() { return nameof(뻿뽘); }
        public static string 뻿뽙() { return nameof(뻿뽙); }
        public static string 뻿뽚() { return nameof(뻿뽚); }
        public static string 뻿뽜() { return nameof(뻿뽜); }
        public static string 뻿뽞() { return nameof(뻿뽞); }
        public static string 뻿뽟() { return nameof(뻿뽟); }
        public static string 뻿뽠() { return nameof(뻿뽠); }
        /// <summary>
        /// Eight methods starting with 뼀: 뼀, 뼀뼎, 뼀뼓, 뼀뼜, 뼀뼩, 뼀뼱, 뼀뽄 and 뼀뽞, each returning its own
        /// name.
        /// </summary>
        public static string 뼀() { return nameof(뼀); }
        public static string 뼀뼎() { return nameof(뼀뼎); }
        public static string 뼀뼓() { return nameof(뼀뼓); }
        public static string 뼀뼜() { return nameof(뼀뼜); }
        public static string 뼀뼩() { return nameof(뼀뼩); }
        public static string 뼀뼱() { return nameof(뼀뼱); }
        public static string 뼀뽄() { return nameof(뼀뽄); }
        public static string 뼀뽞() { return nameof(뼀뽞); }
        /// <summary>
        /// Four one-syllable methods, 뼂 to 뼅, return "뼂", "뼃", "뼄" and "뼅".
        /// </summary>
        public static string 뼂() { return nameof(뼂); }
        public static string 뼃() { return nameof(뼃); }
        public static string 뼄() { return nameof(뼄); }
        public static string 뼅() { return nameof(뼅); }
        /// <summary>
        /// 121 methods beginning with 뼆, running from 뼆뻢 to 뼆뽠 after the bare 뼆(). Each call
        /// returns the same constant string every time.
        /// </summary>
        public static string 뼆() { return nameof(뼆); }
        public static string 뼆뻢() { return nameof(뼆뻢); }
        public static string 뼆뻣() { return nameof(뼆뻣); }
        public static string 뼆뻤() { return nameof(뼆뻤); }
        public static string 뼆뻥() { return nameof(뼆뻥); }
        public static string 뼆뻦() { return nameof(뼆뻦); }
        public static string 뼆뻧() { return nameof(뼆뻧); }
        public static string 뼆뻨() { return nameof(뼆뻨); }
        public static string 뼆뻩() { return nameof(뼆뻩); }
        public static string 뼆뻪() { return nameof(뼆뻪); }
        public static string 뼆뻫() { return nameof(뼆뻫); }
        public static string 뼆뻬() { return nameof(뼆뻬); }
        public static string 뼆뻭() { return nameof(뼆뻭); }
        public static string 뼆뻮() { return nameof(뼆뻮); }
        public static string 뼆뻯() { return nameof(뼆뻯); }
        public static string 뼆뻱() { return nameof(뼆뻱); }
        public static string 뼆뻲() { return nameof(뼆뻲); }
        public static string 뼆뻳() { return nameof(뼆뻳); }
        public static string 뼆뻴() { return nameof(뼆뻴); }
        public static string 뼆뻵() { return nameof(뼆뻵); }
        public static string 뼆뻷() { return nameof(뼆뻷); }
        public static string 뼆뻸() { return nameof(뼆뻸); }
        public static string 뼆뻹() { return nameof(뼆뻹); }
        public static string 뼆뻺() { return nameof(뼆뻺); }
        public static string 뼆뻻() { return nameof(뼆뻻); }
        public static string 뼆뻼() { return nameof(뼆뻼); }
        public static string 뼆뻽() { return nameof(뼆뻽); }
        public static string 뼆뻿() { return nameof(뼆뻿); }
        public static string 뼆뼀() { return nameof(뼆뼀); }
        public static string 뼆뼁() { return nameof(뼆뼁); }
        public static string 뼆뼂() { return nameof(뼆뼂); }
        public static string 뼆뼃() { return nameof(뼆뼃); }
        public static string 뼆뼄() { return nameof(뼆뼄); }
        public static string 뼆뼅() { return nameof(뼆뼅); }
        public static string 뼆뼆() { return nameof(뼆뼆); }
        public static string 뼆뼇() { return nameof(뼆뼇); }
        public static string 뼆뼈() { return nameof(뼆뼈); }
        public static string 뼆뼉() { return nameof(뼆뼉); }
        public static string 뼆뼊() { return nameof(뼆뼊); }
        public static string 뼆뼋() { return nameof(뼆뼋); }
        public static string 뼆뼌() { return nameof(뼆뼌); }
        public static string 뼆뼍() { return nameof(뼆뼍); }
        public static string 뼆뼎() { return nameof(뼆뼎); }
        public static string 뼆뼏() { return nameof(뼆뼏); }
        public static string 뼆뼐() { return nameof(뼆뼐); }
        public static string 뼆뼑() { return nameof(뼆뼑); }
        public static string 뼆뼒() { return nameof(뼆뼒); }
        public static string 뼆뼔() { return nameof(뼆뼔); }
        public static string 뼆뼕() { return nameof(뼆뼕); }
        public static string 뼆뼖() { return nameof(뼆뼖); }
        public static string 뼆뼗() { return nameof(뼆뼗); }
        public static string 뼆뼘() { return nameof(뼆뼘); }
        public static string 뼆뼙() { return nameof(뼆뼙); }
        public static string 뼆뼚() { return nameof(뼆뼚); }
        public static string 뼆뼛() { return nameof(뼆뼛); }
        public static string 뼆뼜() { return nameof(뼆뼜); }
        public static string 뼆뼝() { return nameof(뼆뼝); }
        public static string 뼆뼞() { return nameof(뼆뼞); }
        public static string 뼆뼟() { return nameof(뼆뼟); }
        public static string 뼆뼠() { return nameof(뼆뼠); }
        public static string 뼆뼡() { return nameof(뼆뼡); }
        public static string 뼆뼢() { return nameof(뼆뼢); }
        public static string 뼆뼣() { return nameof(뼆뼣); }
        public static string 뼆뼥() { return nameof(뼆뼥); }
        public static string 뼆뼦() { return nameof(뼆뼦); }
        public static string 뼆뼧() { return nameof(뼆뼧); }
        public static string 뼆뼨() { return nameof(뼆뼨); }
        public static string 뼆뼩() { return nameof(뼆뼩); }
        public static string 뼆뼪() { return nameof(뼆뼪); }
        public static string 뼆뼫() { return nameof(뼆뼫); }
        public static string 뼆뼬() { return nameof(뼆뼬); }
        public static string 뼆뼭() { return nameof(뼆뼭); }
        public static string 뼆뼮() { return nameof(뼆뼮); }
        public static string 뼆뼯() { return nameof(뼆뼯); }
        public static string 뼆뼰() { return nameof(뼆뼰); }
        public static string 뼆뼱() { return nameof(뼆뼱); }
        public static string 뼆뼲() { return nameof(뼆뼲); }
        public static string 뼆뼴() { return nameof(뼆뼴); }
        public static string 뼆뼵() { return nameof(뼆뼵); }
        public static string 뼆뼶() { return nameof(뼆뼶); }
        public static string 뼆뼷() { return nameof(뼆뼷); }
        public static string 뼆뼸() { return nameof(뼆뼸); }
        public static string 뼆뼹() { return nameof(뼆뼹); }
        public static string 뼆뼺() { return nameof(뼆뼺); }
        public static string 뼆뼻() { return nameof(뼆뼻); }
        public static string 뼆뼼() { return nameof(뼆뼼); }
        public static string 뼆뼽() { return nameof(뼆뼽); }
        public static string 뼆뼾() { return nameof(뼆뼾); }
        public static string 뼆뼿() { return nameof(뼆뼿); }
        public static string 뼆뽀() { return nameof(뼆뽀); }
        public static string 뼆뽁() { return nameof(뼆뽁); }
        public static string 뼆뽂() { return nameof(뼆뽂); }
        public static string 뼆뽃() { return nameof(뼆뽃); }
        public static string 뼆뽄() { return nameof(뼆뽄); }
        public static string 뼆뽅() { return nameof(뼆뽅); }
        public static string 뼆뽆() { return nameof(뼆뽆); }
        public static string 뼆뽇() { return nameof(뼆뽇); }
        public static string 뼆뽈() { return nameof(뼆뽈); }
        public static string 뼆뽉() { return nameof(뼆뽉); }
        public static string 뼆뽊() { return nameof(뼆뽊); }
        public static string 뼆뽋() { return nameof(뼆뽋); }
        public static string 뼆뽌() { return nameof(뼆뽌); }
        public static string 뼆뽍() { return nameof(뼆뽍); }
        public static string 뼆뽎() { return nameof(뼆뽎); }
        public static string 뼆뽏() { return nameof(뼆뽏); }
        public static string 뼆뽐() { return nameof(뼆뽐); }
        public static string 뼆뽑() { return nameof(뼆뽑); }
        public static string 뼆뽒() { return nameof(뼆뽒); }
        public static string 뼆뽔() { return nameof(뼆뽔); }
        public static string 뼆뽕() { return nameof(뼆뽕); }
        public static string 뼆뽖() { return nameof(뼆뽖); }
        public static string 뼆뽗() { return nameof(뼆뽗); }
        public static string 뼆뽘() { return nameof(뼆뽘); }
        public static string 뼆뽙() { return nameof(뼆뽙); }
        public static string 뼆뽚() { return nameof(뼆뽚); }
        public static string 뼆뽛() { return nameof(뼆뽛); }
        public static string 뼆뽜() { return nameof(뼆뽜); }
        public static string 뼆뽝() { return nameof(뼆뽝); }
        public static string 뼆뽞() { return nameof(뼆뽞); }
        public static string 뼆뽟() { return nameof(뼆뽟); }
        public static string 뼆뽠() { return nameof(뼆뽠); }
        /// <summary>
        /// Four one-syllable methods, 뼇, 뼈, 뼉 and 뼊, each return a one-character string.
        /// </summary>
        public static string 뼇() { return nameof(뼇); }
        public static string 뼈() { return nameof(뼈); }
        public static string 뼉() { return nameof(뼉); }
        public static string 뼊() { return nameof(뼊); }
        /// <summary>
        /// 14 methods starting with 뼋, from "뼋" to "뼋뽟", each returning its own identifier.
        /// </summary>
        public static string 뼋() { return nameof(뼋); }
        public static string 뼋뻤() { return nameof(뼋뻤); }
        public static string 뼋뻱() { return nameof(뼋뻱); }
        public static string 뼋뻳() { return nameof(뼋뻳); }
        public static string 뼋뻼() { return nameof(뼋뻼); }
        public static string 뼋뼋() { return nameof(뼋뼋); }
        public static string 뼋뼜() { return nameof(뼋뼜); }
        public static string 뼋뼟() { return nameof(뼋뼟); }
        public static string 뼋뼮() { return nameof(뼋뼮); }
        public static string 뼋뼺() { return nameof(뼋뼺); }
        public static string 뼋뼿() { return nameof(뼋뼿); }
        public static string 뼋뽄() { return nameof(뼋뽄); }
        public static string 뼋뽋() { return nameof(뼋뽋); }
        public static string 뼋뽟() { return nameof(뼋뽟); }
        /// <summary>
        /// 58 methods beginning with 뼌. 뼌뼌() returns "뼌뼌", so a name made of the same syllable
        /// twice comes back exactly as written.
        /// </summary>
        public static string 뼌() { return nameof(뼌); }
        public static string 뼌뻢() { return nameof(뼌뻢); }
        public static string 뼌뻣() { return nameof(뼌뻣); }
        public static string 뼌뻨() { return nameof(뼌뻨); }
        public static string 뼌뻪() { return nameof(뼌뻪); }
        public static string 뼌뻫() { return nameof(뼌뻫); }
        public static string 뼌뻬() { return nameof(뼌뻬); }
        public static string 뼌뻭() { return nameof(뼌뻭); }
        public static string 뼌뻰() { return nameof(뼌뻰); }
        public static string 뼌뻴() { return nameof(뼌뻴); }
        public static string 뼌뻵() { return nameof(뼌뻵); }
        public static string 뼌뻹() { return nameof(뼌뻹); }
        public static string 뼌뻻() { return nameof(뼌뻻); }
        public static string 뼌뻼() { return nameof(뼌뻼); }
        public static string 뼌뻿() { return nameof(뼌뻿); }
        public static string 뼌뼈() { return nameof(뼌뼈); }
        public static string 뼌뼉() { return nameof(뼌뼉); }
        public static string 뼌뼊() { return nameof(뼌뼊); }
        public static string 뼌뼋() { return nameof(뼌뼋); }
        public static string 뼌뼌() { return nameof(뼌뼌); }
        public static string 뼌뼒() { return nameof(뼌뼒); }
        public static string 뼌뼖() { return nameof(뼌뼖); }
        public static string 뼌뼗() { return nameof(뼌뼗); }
        public static string 뼌뼘() { return nameof(뼌뼘); }
        public static string 뼌뼚() { return nameof(뼌뼚); }
        public static string 뼌뼛() { return nameof(뼌뼛); }
        public static string 뼌뼜() { return nameof(뼌뼜); }
        public static string 뼌뼝() { return nameof(뼌뼝); }
        public static string 뼌뼞() { return nameof(뼌뼞); }
        public static string 뼌뼣() { return nameof(뼌뼣); }
        public static string 뼌뼤() { return nameof(뼌뼤); }
        public static string 뼌뼦() { return nameof(뼌뼦); }
        public static string 뼌뼧() { return nameof(뼌뼧); }
        public static string 뼌뼨() { return nameof(뼌뼨); }
        public static string 뼌뼩() { return nameof(뼌뼩); }
        public static string 뼌뼪() { return nameof(뼌뼪); }
        public static string 뼌뼬() { return nameof(뼌뼬); }
        public static string 뼌뼭() { return nameof(뼌뼭); }
        public static string 뼌뼮() { return nameof(뼌뼮); }
        public static string 뼌뼰() { return nameof(뼌뼰); }
        public static string 뼌뼳() { return nameof(뼌뼳); }
        public static string 뼌뼸() { return nameof(뼌뼸); }
        public static string 뼌뼹() { return nameof(뼌뼹); }
        public static string 뼌뼻() { return nameof(뼌뼻); }
        public static string 뼌뽁() { return nameof(뼌뽁); }
        public static string 뼌뽂() { return nameof(뼌뽂); }
        public static string 뼌뽄() { return nameof(뼌뽄); }
        public static string 뼌뽆() { return nameof(뼌뽆); }
        public static string 뼌뽈() { return nameof(뼌뽈); }
        public static string 뼌뽊() { return nameof(뼌뽊); }
        public static string 뼌뽎() { return nameof(뼌뽎); }
        public static string 뼌뽏() { return nameof(뼌뽏); }
        public static string 뼌뽑() { return nameof(뼌뽑); }
        public static string 뼌뽔() { return nameof(뼌뽔); }
        public static string 뼌뽕() { return nameof(뼌뽕); }
        public static string 뼌뽗() { return nameof(뼌뽗); }
        public static string 뼌뽚() { return nameof(뼌뽚); }
        public static string 뼌뽟() { return nameof(뼌뽟); }
        /// <summary>
        /// 56 methods starting with 뼍, from 뼍() to 뼍뽙(); each returns its own name unchanged.
        /// </summary>
        public static string 뼍() { return nameof(뼍); }
        public static string 뼍뻡() { return nameof(뼍뻡); }
        public static string 뼍뻢() { return nameof(뼍뻢); }
        public static string 뼍뻣() { return nameof(뼍뻣); }
        public static string 뼍뻧() { return nameof(뼍뻧); }
        public static string 뼍뻨() { return nameof(뼍뻨); }
        public static string 뼍뻰() { return nameof(뼍뻰); }
        public static string 뼍뻵() { return nameof(뼍뻵); }
        public static string 뼍뻶() { return nameof(뼍뻶); }
        public static string 뼍뻷() { return nameof(뼍뻷); }
        public static string 뼍뻹() { return nameof(뼍뻹); }
        public static string 뼍뻻() { return nameof(뼍뻻); }
        public static string 뼍뻽() { return nameof(뼍뻽); }
        public static string 뼍뻾() { return nameof(뼍뻾); }
        public static string 뼍뻿() { return nameof(뼍뻿); }
        public static string 뼍뼀() { return nameof(뼍뼀); }
        public static string 뼍뼁() { return nameof(뼍뼁); }
        public static string 뼍뼆() { return nameof(뼍뼆); }
        public static string 뼍뼉() { return nameof(뼍뼉); }
        public static string 뼍뼋() { return nameof(뼍뼋); }
        public static string 뼍뼍() { return nameof(뼍뼍); }
        public static string 뼍뼓() { return nameof(뼍뼓); }
        public static string 뼍뼖() { return nameof(뼍뼖); }
        public static string 뼍뼗() { return nameof(뼍뼗); }
        public static string 뼍뼘() { return nameof(뼍뼘); }
        public static string 뼍뼙() { return nameof(뼍뼙); }
        public static string 뼍뼚() { return nameof(뼍뼚); }
        public static string 뼍뼜() { return nameof(뼍뼜); }
        public static string 뼍뼞() { return nameof(뼍뼞); }
        public static string 뼍뼤() { return nameof(뼍뼤); }
        public static string 뼍뼥() { return nameof(뼍뼥); }
        public static string 뼍뼦() { return nameof(뼍뼦); }
        public static string 뼍뼨() { return nameof(뼍뼨); }
        public static string 뼍뼪() { return nameof(뼍뼪); }
        public static string 뼍뼬() { return nameof(뼍뼬); }
        public static string 뼍뼭() { return nameof(뼍뼭); }
        public static string 뼍뼳() { return nameof(뼍뼳); }
        public static string 뼍뼶() { return nameof(뼍뼶); }
        public static string 뼍뼷() { return nameof(뼍뼷); }
        public static string 뼍뼻() { return nameof(뼍뼻); }
        public static string 뼍뼽() { return nameof(뼍뼽); }
        public static string 뼍뼾() { return nameof(뼍뼾); }
        public static string 뼍뽁() { return nameof(뼍뽁); }
        public static string 뼍뽂() { return nameof(뼍뽂); }
        public static string 뼍뽄() { return nameof(뼍뽄); }
        public static string 뼍뽅() { return nameof(뼍뽅); }
        public static string 뼍뽈() { return nameof(뼍뽈); }
        public static string 뼍뽍() { return nameof(뼍뽍); }
        public static string 뼍뽐() { return nameof(뼍뽐); }
        public static string 뼍뽒() { return nameof(뼍뽒); }
        public static string 뼍뽓() { return nameof(뼍뽓); }
        public static string 뼍뽕() { return nameof(뼍뽕); }
        public static string 뼍뽖() { return nameof(뼍뽖); }
        public static string 뼍뽗() { return nameof(뼍뽗); }
        public static string 뼍뽘() { return nameof(뼍뽘); }
        public static string 뼍뽙() { return nameof(뼍뽙); }
        /// <summary>
        /// Five one-syllable methods, 뼎 through 뼒, each return their name as a one-character
        /// constant.
        /// </summary>
        public static string 뼎() { return nameof(뼎); }
        public static string 뼏() { return nameof(뼏); }
        public static string 뼐() { return nameof(뼐); }
        public static string 뼑() { return nameof(뼑); }
        public static string 뼒() { return nameof(뼒); }
        /// <summary>
        /// 117 methods beginning with 뼓, from "뼓" to "뼓뽠". Since the results come from nameof,
        /// renaming any of these methods changes its returned string too.
        /// </summary>
        public static string 뼓() { return nameof(뼓); }
        public static string 뼓뻡() { return nameof(뼓뻡); }
        public static string 뼓뻣() { return nameof(뼓뻣); }
        public static string 뼓뻤() { return nameof(뼓뻤); }
        public static string 뼓뻦() { return nameof(뼓뻦); }
        public static string 뼓뻧() { return nameof(뼓뻧); }
        public static string 뼓뻨() { return nameof(뼓뻨); }
        public static string 뼓뻩() { return nameof(뼓뻩); }
        public static string 뼓뻪() { return nameof(뼓뻪); }
        public static string 뼓뻫() { return nameof(뼓뻫); }
        public static string 뼓뻬() { return nameof(뼓뻬); }
        public static string 뼓뻮() { return nameof(뼓뻮); }
        public static string 뼓뻯() { return nameof(뼓뻯); }
        public static string 뼓뻰() { return nameof(뼓뻰); }
        public static string 뼓뻱() { return nameof(뼓뻱); }
        public static string 뼓뻲() { return nameof(뼓뻲); }
        public static string 뼓뻳() { return nameof(뼓뻳); }
        public static string 뼓뻴() { return nameof(뼓뻴); }
        public static string 뼓뻵() { return nameof(뼓뻵); }
        public static string 뼓뻶() { return nameof(뼓뻶); }
        public static string 뼓뻷() { return nameof(뼓뻷); }
        public static string 뼓뻸() { return nameof(뼓뻸); }
        public static string 뼓뻺() { return nameof(뼓뻺); }
        public static string 뼓뻻() { return nameof(뼓뻻); }
        public static string 뼓뻽() { return nameof(뼓뻽); }
        public static string 뼓뻾() { return nameof(뼓뻾); }
        public static string 뼓뻿() { return nameof(뼓뻿); }
        public static string 뼓뼀() { return nameof(뼓뼀); }
        public static string 뼓뼁() { return nameof(뼓뼁); }
        public static string 뼓뼂() { return nameof(뼓뼂); }
        public static string 뼓뼃() { return nameof(뼓뼃); }
        public static string 뼓뼄() { return nameof(뼓뼄); }
        public static string 뼓뼅() { return nameof(뼓뼅); }
        public static string 뼓뼆() { return nameof(뼓뼆); }
        public static string 뼓뼇() { return nameof(뼓뼇); }
        public static string 뼓뼉() { return nameof(뼓뼉); }
        public static string 뼓뼊() { return nameof(뼓뼊); }
        public static string 뼓뼋() { return nameof(뼓뼋); }
        public static string 뼓뼌() { return nameof(뼓뼌); }
        public static string 뼓뼍() { return nameof(뼓뼍); }
        public static string 뼓뼎() { return nameof(뼓뼎); }
        public static string 뼓뼏() { return nameof(뼓뼏); }
        public static string 뼓뼐() { return nameof(뼓뼐); }
        public static string 뼓뼑() { return nameof(뼓뼑); }
        public static string 뼓뼒() { return nameof(뼓뼒); }
        public static string 뼓뼓() { return nameof(뼓뼓); }
        public static string 뼓뼔() { return nameof(뼓뼔); }
        public static string 뼓뼕() { return nameof(뼓뼕); }
        public static string 뼓뼖() { return nameof(뼓뼖); }
        public static string 뼓뼗() { return nameof(뼓뼗); }
        public static string 뼓뼘() { return nameof(뼓뼘); }
        public static string 뼓뼙() { return nameof(뼓뼙); }
        public static string 뼓뼛() { return nameof(뼓뼛); }
        public static string 뼓뼜() { return nameof(뼓뼜); }
        public static string 뼓뼞() { return nameof(뼓뼞); }
        public static string 뼓뼟() { return nameof(뼓뼟); }
        public static string 뼓뼠() { return nameof(뼓뼠); }
        public static string 뼓뼢() { return nameof(뼓뼢); }
        public static string 뼓뼣() { return nameof(뼓뼣); }
        public static string 뼓뼤() { return nameof(뼓뼤); }
        public static string 뼓뼥() { return nameof(뼓뼥); }
        public static string 뼓뼦() { return nameof(뼓뼦); }
        public static string 뼓뼧() { return nameof(뼓뼧); }
        public static string 뼓뼨() { return nameof(뼓뼨); }
        public static string 뼓뼩() { return nameof(뼓뼩); }
        public static string 뼓뼫() { return nameof(뼓뼫); }
        public static string 뼓뼬() { return nameof(뼓뼬); }
        public static string 뼓뼭() { return nameof(뼓뼭); }
        public static string 뼓뼮() { return nameof(뼓뼮); }
        public static string 뼓뼯() { return nameof(뼓뼯); }
        public static string 뼓뼰() { return nameof(뼓뼰); }
        public static string 뼓뼱() { return nameof(뼓뼱); }
        public static string 뼓뼲() { return nameof(뼓뼲); }
        public static string 뼓뼳() { return nameof(뼓뼳); }
        public static string 뼓뼴() { return nameof(뼓뼴); }
        public static string 뼓뼵() { return nameof(뼓뼵); }
        public static string 뼓뼶() { return nameof(뼓뼶); }
        public static string 뼓뼷() { return nameof(뼓뼷); }
        public static string 뼓뼸() { return nameof(뼓뼸); }
        public static string 뼓뼹() { return nameof(뼓뼹); }
        public static string 뼓뼺() { return nameof(뼓뼺); }
        public static string 뼓뼻() { return nameof(뼓뼻); }
        public static string 뼓뼽() { return nameof(뼓뼽); }
        public static string 뼓뼾() { return nameof(뼓뼾); }
        public static string 뼓뼿() { return nameof(뼓뼿); }
        public static string 뼓뽀() { return nameof(뼓뽀); }
        public static string 뼓뽁() { return nameof(뼓뽁); }
        public static string 뼓뽂() { return nameof(뼓뽂); }
        public static string 뼓뽃() { return nameof(뼓뽃); }
        public static string 뼓뽄() { return nameof(뼓뽄); }
        public static string 뼓뽅() { return nameof(뼓뽅); }
        public static string 뼓뽆() { return nameof(뼓뽆); }
        public static string 뼓뽇() { return nameof(뼓뽇); }
        public static string 뼓뽈() { return nameof(뼓뽈); }
        public static string 뼓뽉() { return nameof(뼓뽉); }
        public static string 뼓뽊() { return nameof(뼓뽊); }
        public static string 뼓뽋() { return nameof(뼓뽋); }
        public static string 뼓뽌() { return nameof(뼓뽌); }
        public static string 뼓뽍() { return nameof(뼓뽍); }
        public static string 뼓뽎() { return nameof(뼓뽎); }
        public static string 뼓뽏() { return nameof(뼓뽏); }
        public static string 뼓뽐() { return nameof(뼓뽐); }
        public static string 뼓뽑() { return nameof(뼓뽑); }
        public static string 뼓뽒() { return nameof(뼓뽒); }
        public static string 뼓뽓() { return nameof(뼓뽓); }
        public static string 뼓뽕() { return nameof(뼓뽕); }
        public static string 뼓뽖() { return nameof(뼓뽖); }
        public static string 뼓뽗() { return nameof(뼓뽗); }
        public static string 뼓뽘() { return nameof(뼓뽘); }
        public static string 뼓뽙() { return nameof(뼓뽙); }
        public static string 뼓뽚() { return nameof(뼓뽚); }
        public static string 뼓뽛() { return nameof(뼓뽛); }
        public static string 뼓뽜() { return nameof(뼓뽜); }
        public static string 뼓뽝() { return nameof(뼓뽝); }
        public static string 뼓뽞() { return nameof(뼓뽞); }
        public static string 뼓뽟() { return nameof(뼓뽟); }
        public static string 뼓뽠() { return nameof(뼓뽠); }
        /// <summary>
        /// Four one-syllable methods, 뼔, 뼖, 뼗 and 뼘, each returning its own character.
        /// </summary>
        public static string 뼔() { return nameof(뼔); }
        public static string 뼖() { return nameof(뼖); }
        public static string 뼗() { return nameof(뼗); }
        public static string 뼘() { return nameof(뼘); }
        /// <summary>
        /// 107 methods starting with 뼙, from 뼙() to 뼙뽠(). Each result is a compile-time constant
        /// with no link to the er cache.
        /// </summary>
        public static string 뼙() { return nameof(뼙); }
        public static string 뼙뻡() { return nameof(뼙뻡); }
        public static string 뼙뻢() { return nameof(뼙뻢); }
        public static string 뼙뻣() { return nameof(뼙뻣); }
        public static string 뼙뻤() { return nameof(뼙뻤); }
        public static string 뼙뻥() { return nameof(뼙뻥); }
        public static string 뼙뻦() { return nameof(뼙뻦); }
        public static string 뼙뻧() { return nameof(뼙뻧); }
        public static string 뼙뻨() { return nameof(뼙뻨); }
        public static string 뼙뻩() { return nameof(뼙뻩); }
        public static string 뼙뻪() { return nameof(뼙뻪); }
        public static string 뼙뻫() { return nameof(뼙뻫); }
        public static string 뼙뻬() { return nameof(뼙뻬); }
        public static string 뼙뻭() { return nameof(뼙뻭); }
        public static string 뼙뻮() { return nameof(뼙뻮); }
        public static string 뼙뻯() { return nameof(뼙뻯); }
        public static string 뼙뻰() { return nameof(뼙뻰); }
        public static string 뼙뻱() { return nameof(뼙뻱); }
        public static string 뼙뻲() { return nameof(뼙뻲); }
        public static string 뼙뻳() { return nameof(뼙뻳); }
        public static string 뼙뻴() { return nameof(뼙뻴); }
        public static string 뼙뻵() { return nameof(뼙뻵); }
        public static string 뼙뻶() { return nameof(뼙뻶); }
        public static string 뼙뻷() { return nameof(뼙뻷); }
        public static string 뼙뻸() { return nameof(뼙뻸); }
        public static string 뼙뻹() { return nameof(뼙뻹); }
        public static string 뼙뻺() { return nameof(뼙뻺); }
        public static string 뼙뻼() { return nameof(뼙뻼); }
        public static string 뼙뻽() { return nameof(뼙뻽); }
        public static string 뼙뻾() { return nameof(뼙뻾); }
        public static string 뼙뻿() { return nameof(뼙뻿); }
        public static string 뼙뼁() { return nameof(뼙뼁); }
        public static string 뼙뼂() { return nameof(뼙뼂); }
        public static string 뼙뼃() { return nameof(뼙뼃); }
        public static string 뼙뼄() { return nameof(뼙뼄); }
        public static string 뼙뼅() { return nameof(뼙뼅); }
        public static string 뼙뼆() { return nameof(뼙뼆); }
        public static string 뼙뼇() { return nameof(뼙뼇); }
        public static string 뼙뼉() { return nameof(뼙뼉); }
        public static string 뼙뼊() { return nameof(뼙뼊); }
        public static string 뼙뼋() { return nameof(뼙뼋); }
        public static string 뼙뼍() { return nameof(뼙뼍); }
        public static string 뼙뼎() { return nameof(뼙뼎); }
        public static string 뼙뼏() { return nameof(뼙뼏); }
        public static string 뼙뼐() { return nameof(뼙뼐); }
        public static string 뼙뼑() { return nameof(뼙뼑); }
        public static string 뼙뼓() { return nameof(뼙뼓); }
        public static string 뼙뼔() { return nameof(뼙뼔); }
        public static string 뼙뼕() { return nameof(뼙뼕); }
        public static string 뼙뼗() { return nameof(뼙뼗); }
        public static string 뼙뼙() { return nameof(뼙뼙); }
        public static string 뼙뼚() { return nameof(뼙뼚); }
        public static string 뼙뼛() { return nameof(뼙뼛); }
        public static string 뼙뼜() { return nameof(뼙뼜); }
        public static string 뼙뼝() { return nameof(뼙뼝); }
        public static string 뼙뼞() { return nameof(뼙뼞); }
        public static string 뼙뼟() { return nameof(뼙뼟); }
        public static string 뼙뼠() { return nameof(뼙뼠); }
        public static string 뼙뼡() { return nameof(뼙뼡); }
        public static string 뼙뼢() { return nameof(뼙뼢); }
        public static string 뼙뼣() { return nameof(뼙뼣); }
        public static string 뼙뼤() { return nameof(뼙뼤); }
        public static string 뼙뼥() { return nameof(뼙뼥); }
        public static string 뼙뼧() { return nameof(뼙뼧); }
        public static string 뼙뼪() { return nameof(뼙뼪); }
        public static string 뼙뼫() { return nameof(뼙뼫); }
        public static string 뼙뼮() { return nameof(뼙뼮); }
        public static string 뼙뼯() { return nameof(뼙뼯); }
        public static string 뼙뼰() { return nameof(뼙뼰); }
        public static string 뼙뼱() { return nameof(뼙뼱); }
        public static string 뼙뼲() { return nameof(뼙뼲); }
        public static string 뼙뼳() { return nameof(뼙뼳); }
        public static string 뼙뼴() { return nameof(뼙뼴); }
        public static string 뼙뼵() { return nameof(뼙뼵); }
        public static string 뼙뼶() { return nameof(뼙뼶); }
        public static string 뼙뼷() { return nameof(뼙뼷); }
        public static string 뼙뼸() { return nameof(뼙뼸); }
        public static string 뼙뼹() { return nameof(뼙뼹); }
        public static string 뼙뼺() { return nameof(뼙뼺); }
        public static string 뼙뼼() { return nameof(뼙뼼); }
        public static string 뼙뼽() { return nameof(뼙뼽); }
        public static string 뼙뼾() { return nameof(뼙뼾); }
        public static string 뼙뼿() { return nameof(뼙뼿); }
        public static string 뼙뽀() { return nameof(뼙뽀); }
        public static string 뼙뽃() { return nameof(뼙뽃); }
        public static string 뼙뽄() { return nameof(뼙뽄); }
        public static string 뼙뽅() { return nameof(뼙뽅); }
        public static string 뼙뽆() { return nameof(뼙뽆); }
        public static string 뼙뽇() { return nameof(뼙뽇); }
        public static string 뼙뽉() { return nameof(뼙뽉); }
        public static string 뼙뽊() { return nameof(뼙뽊); }
        public static string 뼙뽋() { return nameof(뼙뽋); }
        public static string 뼙뽌() { return nameof(뼙뽌); }
        public static string 뼙뽍() { return nameof(뼙뽍); }
        public static string 뼙뽎() { return nameof(뼙뽎); }
        public static string 뼙뽐() { return nameof(뼙뽐); }
        public static string 뼙뽑() { return nameof(뼙뽑); }
        public static string 뼙뽓() { return nameof(뼙뽓); }
        public static string 뼙뽖() { return nameof(뼙뽖); }
        public static string 뼙뽘() { return nameof(뼙뽘); }
        public static string 뼙뽙() { return nameof(뼙뽙); }
        public static string 뼙뽛() { return nameof(뼙뽛); }
        public static string 뼙뽜() { return nameof(뼙뽜); }
        public static string 뼙뽝() { return nameof(뼙뽝); }
        public static string 뼙뽞() { return nameof(뼙뽞); }
        public static string 뼙뽟() { return nameof(뼙뽟); }
        public static string 뼙뽠() { return nameof(뼙뽠); }
        /// <summary>
        /// Two one-syllable methods, 뼚() and 뼛(), returning "뼚" and "뼛".
        /// </summary>
        public static string 뼚() { return nameof(뼚); }
        public static string 뼛() { return nameof(뼛); }
        /// <summary>
        /// 56 methods beginning with 뼜, from "뼜" through "뼜뽛".
        /// </summary>
        public static string 뼜() { return nameof(뼜); }
        public static string 뼜뻨() { return nameof(뼜뻨); }
        public static string 뼜뻪() { return nameof(뼜뻪); }
        public static string 뼜뻫() { return nameof(뼜뻫); }
        public static string 뼜뻬() { return nameof(뼜뻬); }
        public static string 뼜뻰() { return nameof(뼜뻰); }
        public static string 뼜뻴() { return nameof(뼜뻴); }
        public static string 뼜뻵() { return nameof(뼜뻵); }
        public static string 뼜뻸() { return nameof(뼜뻸); }
        public static string 뼜뻻() { return nameof(뼜뻻); }
        public static string 뼜뻿() { return nameof(뼜뻿); }
        public static string 뼜뼀() { return nameof(뼜뼀); }
        public static string 뼜뼁() { return nameof(뼜뼁); }
        public static string 뼜뼊() { return nameof(뼜뼊); }
        public static string 뼜뼋() { return nameof(뼜뼋); }
        public static string 뼜뼌() { return nameof(뼜뼌); }
        public static string 뼜뼍() { return nameof(뼜뼍); }
        public static string 뼜뼒() { return nameof(뼜뼒); }
        public static string 뼜뼓() { return nameof(뼜뼓); }
        public static string 뼜뼕() { return nameof(뼜뼕); }
        public static string 뼜뼗() { return nameof(뼜뼗); }
        public static string 뼜뼙() { return nameof(뼜뼙); }
        public static string 뼜뼜() { return nameof(뼜뼜); }
        public static string 뼜뼞() { return nameof(뼜뼞); }
        public static string 뼜뼤() { return nameof(뼜뼤); }
        public static string 뼜뼥() { return nameof(뼜뼥); }
        public static string 뼜뼦() { return nameof(뼜뼦); }
        public static string 뼜뼧() { return nameof(뼜뼧); }
        public static string 뼜뼨() { return nameof(뼜뼨); }
        public static string 뼜뼬() { return nameof(뼜뼬); }
        public static string 뼜뼭() { return nameof(뼜뼭); }
        public static string 뼜뼮() { return nameof(뼜뼮); }
        public static string 뼜뼰() { return nameof(뼜뼰); }
        public static string 뼜뼳() { return nameof(뼜뼳); }
        public static string 뼜뼴() { return nameof(뼜뼴); }
        public static string 뼜뼷() { return nameof(뼜뼷); }
        public static string 뼜뼹() { return nameof(뼜뼹); }
        public static string 뼜뼻() { return nameof(뼜뼻); }
        public static string 뼜뽁() { return nameof(뼜뽁); }
        public static string 뼜뽂() { return nameof(뼜뽂); }
        public static string 뼜뽄() { return nameof(뼜뽄); }
        public static string 뼜뽅() { return nameof(뼜뽅); }
        public static string 뼜뽆() { return nameof(뼜뽆); }
        public static string 뼜뽈() { return nameof(뼜뽈); }
        public static string 뼜뽉() { return nameof(뼜뽉); }
        public static string 뼜뽌() { return nameof(뼜뽌); }
        public static string 뼜뽎() { return nameof(뼜뽎); }
        public static string 뼜뽐() { return nameof(뼜뽐); }
        public static string 뼜뽑() { return nameof(뼜뽑); }
        public static string 뼜뽒() { return nameof(뼜뽒); }
        public static string 뼜뽕() { return nameof(뼜뽕); }
        public static string 뼜뽖() { return nameof(뼜뽖); }
        public static string 뼜뽗() { return nameof(뼜뽗); }
        public static string 뼜뽘() { return nameof(뼜뽘); }
        public static string 뼜뽚() { return nameof(뼜뽚); }
        public static string 뼜뽛() { return nameof(뼜뽛); }
        public static string 뼝() { return nameof(뼝); }
        /// <summary>
        /// Nine methods beginning with 뼞: 뼞, 뼞뻵, 뼞뻺, 뼞뼃, 뼞뼴, 뼞뼵, 뼞뼶, 뼞뽀 and 뼞뽟, each returning its
        /// name.
        /// </summary>
        public static string 뼞() { return nameof(뼞); }
        public static string 뼞뻵() { return nameof(뼞뻵); }
        public static string 뼞뻺() { return nameof(뼞뻺); }
        public static string 뼞뼃() { return nameof(뼞뼃); }
        public static string 뼞뼴() { return nameof(뼞뼴); }
        public static string 뼞뼵() { return nameof(뼞뼵); }
        public static string 뼞뼶() { return nameof(뼞뼶); }
        public static string 뼞뽀() { return nameof(뼞뽀); }
        public static string 뼞뽟() { return nameof(뼞뽟); }
        /// <summary>
        /// Five one-syllable methods, 뼟 through 뼣, each return a one-character constant.
        /// </summary>
        public static string 뼟() { return nameof(뼟); }
        public static string 뼠() { return nameof(뼠); }
        public static string 뼡() { return nameof(뼡); }
        public static string 뼢() { return nameof(뼢); }
        public static string 뼣() { return nameof(뼣); }
        /// <summary>
        /// 112 methods starting with 뼤, from "뼤" to "뼤뽠"; 뼤뼤() returns "뼤뼤".
        /// </summary>
        public static string 뼤() { return nameof(뼤); }
        public static string 뼤뻡() { return nameof(뼤뻡); }
        public static string 뼤뻢() { return nameof(뼤뻢); }
        public static string 뼤뻣() { return nameof(뼤뻣); }
        public static string 뼤뻤() { return nameof(뼤뻤); }
        public static string 뼤뻥() { return nameof(뼤뻥); }
        public static string 뼤뻦() { return nameof(뼤뻦); }
        public static string 뼤뻧() { return nameof(뼤뻧); }
        public static string 뼤뻨() { return nameof(뼤뻨); }
        public static string 뼤뻩() { return nameof(뼤뻩); }
        public static string 뼤뻪() { return nameof(뼤뻪); }
        public static string 뼤뻫() { return nameof(뼤뻫); }
        public static string 뼤뻬() { return nameof(뼤뻬); }
        public static string 뼤뻭() { return nameof(뼤뻭); }
        public static string 뼤뻮() { return nameof(뼤뻮); }
        public static string 뼤뻯() { return nameof(뼤뻯); }
        public static string 뼤뻰() { return nameof(뼤뻰); }
        public static string 뼤뻱() { return nameof(뼤뻱); }
        public static string 뼤뻲() { return nameof(뼤뻲); }
        public static string 뼤뻳() { return nameof(뼤뻳); }
        public static string 뼤뻴() { return nameof(뼤뻴); }
        public static string 뼤뻵() { return nameof(뼤뻵); }
        public static string 뼤뻶() { return nameof(뼤뻶); }
        public static string 뼤뻷() { return nameof(뼤뻷); }
        public static string 뼤뻸() { return nameof(뼤뻸); }
        public static string 뼤뻹() { return nameof(뼤뻹); }
        public static string 뼤뻺() { return nameof(뼤뻺); }
        public static string 뼤뻼() { return nameof(뼤뻼); }
        public static string 뼤뻾() { return nameof(뼤뻾); }
        public static string 뼤뻿() { return nameof(뼤뻿); }
        public static string 뼤뼀() { return nameof(뼤뼀); }
        public static string 뼤뼁() { return nameof(뼤뼁); }
        public static string 뼤뼂() { return nameof(뼤뼂); }
        public static string 뼤뼃() { return nameof(뼤뼃); }
        public static string 뼤뼄() { return nameof(뼤뼄); }
        public static string 뼤뼅() { return nameof(뼤뼅); }
        public static string 뼤뼇() { return nameof(뼤뼇); }
        public static string 뼤뼉() { return nameof(뼤뼉); }
        public static string 뼤뼊() { return nameof(뼤뼊); }
        public static string 뼤뼋() { return nameof(뼤뼋); }
        public static string 뼤뼍() { return nameof(뼤뼍); }
        public static string 뼤뼎() { return nameof(뼤뼎); }
        public static string 뼤뼏() { return nameof(뼤뼏); }
        public static string 뼤뼐() { return nameof(뼤뼐); }
        public static string 뼤뼑() { return nameof(뼤뼑); }
        public static string 뼤뼓() { return nameof(뼤뼓); }
        public static string 뼤뼔() { return nameof(뼤뼔); }
        public static string 뼤뼕() { return nameof(뼤뼕); }
        public static string 뼤뼗() { return nameof(뼤뼗); }
        public static string 뼤뼙() { return nameof(뼤뼙); }
        public static string 뼤뼚() { return nameof(뼤뼚); }
        public static string 뼤뼛() { return nameof(뼤뼛); }
        public static string 뼤뼜() { return nameof(뼤뼜); }
        public static string 뼤뼝() { return nameof(뼤뼝); }
        public static string 뼤뼞() { return nameof(뼤뼞); }
        public static string 뼤뼟() { return nameof(뼤뼟); }
        public static string 뼤뼠() { return nameof(뼤뼠); }
        public static string 뼤뼡() { return nameof(뼤뼡); }
        public static string 뼤뼢() { return nameof(뼤뼢); }
        public static string 뼤뼣() { return nameof(뼤뼣); }
        public static string 뼤뼤() { return nameof(뼤뼤); }
        public static string 뼤뼥() { return nameof(뼤뼥); }
        public static string 뼤뼧() { return nameof(뼤뼧); }
        public static string 뼤뼪() { return nameof(뼤뼪); }
        public static string 뼤뼫() { return nameof(뼤뼫); }
        public static string 뼤뼬() { return nameof(뼤뼬); }
        public static string 뼤뼭() { return nameof(뼤뼭); }
        public static string 뼤뼮() { return nameof(뼤뼮); }
        public static string 뼤뼯() { return nameof(뼤뼯); }
        public static string 뼤뼰() { return nameof(뼤뼰); }
        public static string 뼤뼱() { return nameof(뼤뼱); }
        public static string 뼤뼲() { return nameof(뼤뼲); }
        public static string 뼤뼳() { return nameof(뼤뼳); }
        public static string 뼤뼴() { return nameof(뼤뼴); }
        public static string 뼤뼵() { return nameof(뼤뼵); }
        public static string 뼤뼶() { return nameof(뼤뼶); }
        public static string 뼤뼷() { return nameof(뼤뼷); }
        public static string 뼤뼸() { return nameof(뼤뼸); }
        public static string 뼤뼹() { return nameof(뼤뼹); }
        public static string 뼤뼺() { return nameof(뼤뼺); }
        public static string 뼤뼻() { return nameof(뼤뼻); }
        public static string 뼤뼼() { return nameof(뼤뼼); }
        public static string 뼤뼽() { return nameof(뼤뼽); }
        public static string 뼤뼿() { return nameof(뼤뼿); }
        public static string 뼤뽀() { return nameof(뼤뽀); }
        public static string 뼤뽃() { return nameof(뼤뽃); }
        public static string 뼤뽄() { return nameof(뼤뽄); }
        public static string 뼤뽅() { return nameof(뼤뽅); }
        public static string 뼤뽆() { return nameof(뼤뽆); }
        public static string 뼤뽇() { return nameof(뼤뽇); }
        public static string 뼤뽈() { return nameof(뼤뽈); }
        public static string 뼤뽉() { return nameof(뼤뽉); }
        public static string 뼤뽊() { return nameof(뼤뽊); }
        public static string 뼤뽋() { return nameof(뼤뽋); }
        public static string 뼤뽌() { return nameof(뼤뽌); }
        public static string 뼤뽍() { return nameof(뼤뽍); }
        public static string 뼤뽎() { return nameof(뼤뽎); }
        public static string 뼤뽐() { return nameof(뼤뽐); }
        public static string 뼤뽑() { return nameof(뼤뽑); }
        public static string 뼤뽒() { return nameof(뼤뽒); }
        public static string 뼤뽓() { return nameof(뼤뽓); }
        public static string 뼤뽔() { return nameof(뼤뽔); }
        public static string 뼤뽕() { return nameof(뼤뽕); }
        public static string 뼤뽖() { return nameof(뼤뽖); }
        public static string 뼤뽘() { return nameof(뼤뽘); }
        public static string 뼤뽙() { return nameof(뼤뽙); }
        public static string 뼤뽛() { return nameof(뼤뽛); }
        public static string 뼤뽜() { return nameof(뼤뽜); }
        public static string 뼤뽝() { return nameof(뼤뽝); }
        public static string 뼤뽞() { return nameof(뼤뽞); }
        public static string 뼤뽟() { return nameof(뼤뽟); }
        public static string 뼤뽠() { return nameof(뼤뽠); }
        /// <summary>
        /// 68 methods beginning with 뼥, from 뼥() through 뼥뽟(), each returning its own name.
        /// </summary>
        public static string 뼥() { return nameof(뼥); }
        public static string 뼥뻡() { return nameof(뼥뻡); }
        public static string 뼥뻢() { return nameof(뼥뻢); }
        public static string 뼥뻣() { return nameof(뼥뻣); }
        public static string 뼥뻧() { return nameof(뼥뻧); }
        public static string 뼥뻨() { return nameof(뼥뻨); }
        public static string 뼥뻩() { return nameof(뼥뻩); }
        public static string 뼥뻪() { return nameof(뼥뻪); }
        public static string 뼥뻫() { return nameof(뼥뻫); }
        public static string 뼥뻬() { return nameof(뼥뻬); }
        public static string 뼥뻭() { return nameof(뼥뻭); }
        public static string 뼥뻮() { return nameof(뼥뻮); }
        public static string 뼥뻲() { return nameof(뼥뻲); }
        public static string 뼥뻳() { return nameof(뼥뻳); }
        public static string 뼥뻴() { return nameof(뼥뻴); }
        public static string 뼥뻶() { return nameof(뼥뻶); }
        public static string 뼥뻸() { return nameof(뼥뻸); }
        public static string 뼥뻼() { return nameof(뼥뻼); }
        public static string 뼥뻽() { return nameof(뼥뻽); }
        public static string 뼥뻾() { return nameof(뼥뻾); }
        public static string 뼥뼁() { return nameof(뼥뼁); }
        public static string 뼥뼂() { return nameof(뼥뼂); }
        public static string 뼥뼅() { return nameof(뼥뼅); }
        public static string 뼥뼆() { return nameof(뼥뼆); }
        public static string 뼥뼇() { return nameof(뼥뼇); }
        public static string 뼥뼉() { return nameof(뼥뼉); }
        public static string 뼥뼍() { return nameof(뼥뼍); }
        public static string 뼥뼐() { return nameof(뼥뼐); }
        public static string 뼥뼑() { return nameof(뼥뼑); }
        public static string 뼥뼔() { return nameof(뼥뼔); }
        public static string 뼥뼕() { return nameof(뼥뼕); }
        public static string 뼥뼗() { return nameof(뼥뼗); }
        public static string 뼥뼙() { return nameof(뼥뼙); }
        public static string 뼥뼝() { return nameof(뼥뼝); }
        public static string 뼥뼟() { return nameof(뼥뼟); }
        public static string 뼥뼡() { return nameof(뼥뼡); }
        public static string 뼥뼢() { return nameof(뼥뼢); }
        public static string 뼥뼤() { return nameof(뼥뼤); }
        public static string 뼥뼥() { return nameof(뼥뼥); }
        public static string 뼥뼧() { return nameof(뼥뼧); }
        public static string 뼥뼮() { return nameof(뼥뼮); }
        public static string 뼥뼰() { return nameof(뼥뼰); }
        public static string 뼥뼱() { return nameof(뼥뼱); }
        public static string 뼥뼲() { return nameof(뼥뼲); }
        public static string 뼥뼴() { return nameof(뼥뼴); }
        public static string 뼥뼵() { return nameof(뼥뼵); }
        public static string 뼥뼷() { return nameof(뼥뼷); }
        public static string 뼥뼸() { return nameof(뼥뼸); }
        public static string 뼥뼹() { return nameof(뼥뼹); }
        public static string 뼥뼺() { return nameof(뼥뼺); }
        public static string 뼥뼽() { return nameof(뼥뼽); }
        public static string 뼥뼾() { return nameof(뼥뼾); }
        public static string 뼥뼿() { return nameof(뼥뼿); }
        public static string 뼥뽀() { return nameof(뼥뽀); }
        public static string 뼥뽃() { return nameof(뼥뽃); }
        public static string 뼥뽆() { return nameof(뼥뽆); }
        public static string 뼥뽇() { return nameof(뼥뽇); }
        public static string 뼥뽈() { return nameof(뼥뽈); }
        public static string 뼥뽊() { return nameof(뼥뽊); }
        public static string 뼥뽌() { return nameof(뼥뽌); }
        public static string 뼥뽎() { return nameof(뼥뽎); }
        public static string 뼥뽏() { return nameof(뼥뽏); }
        public static string 뼥뽑() { return nameof(뼥뽑); }
        public static string 뼥뽓() { return nameof(뼥뽓); }
        public static string 뼥뽖() { return nameof(뼥뽖); }
        public static string 뼥뽘() { return nameof(뼥뽘); }
        public static string 뼥뽛() { return nameof(뼥뽛); }
        public static string 뼥뽟() { return nameof(뼥뽟); }
        /// <summary>
        /// 40 methods starting with 뼦, from "뼦" to "뼦뽝".
        /// </summary>
        public static string 뼦() { return nameof(뼦); }
        public static string 뼦뻡() { return nameof(뼦뻡); }
        public static string 뼦뻧() { return nameof(뼦뻧); }
        public static string 뼦뻭() { return nameof(뼦뻭); }
        public static string 뼦뻰() { return nameof(뼦뻰); }
        public static string 뼦뻱() { return nameof(뼦뻱); }
        public static string 뼦뻵() { return nameof(뼦뻵); }
        public static string 뼦뻶() { return nameof(뼦뻶); }
        public static string 뼦뻷() { return nameof(뼦뻷); }
        public static string 뼦뻽() { return nameof(뼦뻽); }
        public static string 뼦뻾() { return nameof(뼦뻾); }
        public static string 뼦뻿() { return nameof(뼦뻿); }
        public static string 뼦뼁() { return nameof(뼦뼁); }
        public static string 뼦뼃() { return nameof(뼦뼃); }
        public static string 뼦뼄() { return nameof(뼦뼄); }
        public static string 뼦뼆() { return nameof(뼦뼆); }
        public static string 뼦뼍() { return nameof(뼦뼍); }
        public static string 뼦뼎() { return nameof(뼦뼎); }
        public static string 뼦뼑() { return nameof(뼦뼑); }
        public static string 뼦뼓() { return nameof(뼦뼓); }
        public static string 뼦뼔() { return nameof(뼦뼔); }
        public static string 뼦뼕() { return nameof(뼦뼕); }
        public static string 뼦뼙() { return nameof(뼦뼙); }
        public static string 뼦뼜() { return nameof(뼦뼜); }
        public static string 뼦뼣() { return nameof(뼦뼣); }
        public static string 뼦뼤() { return nameof(뼦뼤); }
        public static string 뼦뼥() { return nameof(뼦뼥); }
        public static string 뼦뼯() { return nameof(뼦뼯); }
        public static string 뼦뼳() { return nameof(뼦뼳); }
        public static string 뼦뼷() { return nameof(뼦뼷); }
        public static string 뼦뼽() { return nameof(뼦뼽); }
        public static string 뼦뼾() { return nameof(뼦뼾); }
        public static string 뼦뽇() { return nameof(뼦뽇); }
        public static string 뼦뽈() { return nameof(뼦뽈); }
        public static string 뼦뽉() { return nameof(뼦뽉); }
        public static string 뼦뽐() { return nameof(뼦뽐); }
        public static string 뼦뽒() { return nameof(뼦뽒); }
        public static string 뼦뽓() { return nameof(뼦뽓); }
        public static string 뼦뽘() { return nameof(뼦뽘); }
        public static string 뼦뽝() { return nameof(뼦뽝); }
        /// <summary>
        /// 128 methods beginning with 뼨, from 뼨() to 뼨뽠(); each returns its own one- or
        /// two-character name.
        /// </summary>
        public static string 뼨() { return nameof(뼨); }
        public static string 뼨뻡() { return nameof(뼨뻡); }
        public static string 뼨뻢() { return nameof(뼨뻢); }
        public static string 뼨뻣() { return nameof(뼨뻣); }
        public static string 뼨뻤() { return nameof(뼨뻤); }
        public static string 뼨뻥() { return nameof(뼨뻥); }
        public static string 뼨뻦() { return nameof(뼨뻦); }
        public static string 뼨뻧() { return nameof(뼨뻧); }
        public static string 뼨뻨() { return nameof(뼨뻨); }
        public static string 뼨뻩() { return nameof(뼨뻩); }
        public static string 뼨뻪() { return nameof(뼨뻪); }
        public static string 뼨뻫() { return nameof(뼨뻫); }
        public static string 뼨뻬() { return nameof(뼨뻬); }
        public static string 뼨뻭() { return nameof(뼨뻭); }
        public static string 뼨뻮() { return nameof(뼨뻮); }
        public static string 뼨뻯() { return nameof(뼨뻯); }
        public static string 뼨뻰() { return nameof(뼨뻰); }
        public static string 뼨뻱() { return nameof(뼨뻱); }
        public static string 뼨뻲() { return nameof(뼨뻲); }
        public static string 뼨뻳() { return nameof(뼨뻳); }
        public static string 뼨뻴() { return nameof(뼨뻴); }
        public static string 뼨뻵() { return nameof(뼨뻵); }
        public static string 뼨뻶() { return nameof(뼨뻶); }
        public static string 뼨뻷() { return nameof(뼨뻷); }
        public static string 뼨뻸() { return nameof(뼨뻸); }
        public static string 뼨뻹() { return nameof(뼨뻹); }
        public static string 뼨뻺() { return nameof(뼨뻺); }
        public static string 뼨뻻() { return nameof(뼨뻻); }
        public static string 뼨뻼() { return nameof(뼨뻼); }
        public static string 뼨뻽() { return nameof(뼨뻽); }
        public static string 뼨뻾() { return nameof(뼨뻾); }
        public static string 뼨뻿() { return nameof(뼨뻿); }
        public static string 뼨뼀() { return nameof(뼨뼀); }
        public static string 뼨뼁() { return nameof(뼨뼁); }
        public static string 뼨뼂() { return nameof(뼨뼂); }
        public static string 뼨뼃() { return nameof(뼨뼃); }
        public static string 뼨뼄() { return nameof(뼨뼄); }
        public static string 뼨뼅() { return nameof(뼨뼅); }
        public static string 뼨뼆() { return nameof(뼨뼆); }
        public static string 뼨뼇() { return nameof(뼨뼇); }
        public static string 뼨뼈() { return nameof(뼨뼈); }
        public static string 뼨뼉() { return nameof(뼨뼉); }
        public static string 뼨뼊() { return nameof(뼨뼊); }
        public static string 뼨뼋() { return nameof(뼨뼋); }
        public static string 뼨뼌() { return nameof(뼨뼌); }
        public static string 뼨뼍() { return nameof(뼨뼍); }
        public static string 뼨뼎() { return nameof(뼨뼎); }
        public static string 뼨뼏() { return nameof(뼨뼏); }
        public static string 뼨뼐() { return nameof(뼨뼐); }
        public static string 뼨뼑() { return nameof(뼨뼑); }
        public static string 뼨뼒() { return nameof(뼨뼒); }
        public static string 뼨뼔() { return nameof(뼨뼔); }
        public static string 뼨뼕() { return nameof(뼨뼕); }
        public static string 뼨뼖() { return nameof(뼨뼖); }
        public static string 뼨뼗() { return nameof(뼨뼗); }
        public static string 뼨뼘() { return nameof(뼨뼘); }
        public static string 뼨뼙() { return nameof(뼨뼙); }
        public static string 뼨뼚() { return nameof(뼨뼚); }
        public static string 뼨뼛() { return nameof(뼨뼛); }
        public static string 뼨뼜() { return nameof(뼨뼜); }
        public static string 뼨뼝() { return nameof(뼨뼝); }
        public static string 뼨뼞() { return nameof(뼨뼞); }
        public static string 뼨뼟() { return nameof(뼨뼟); }
        public static string 뼨뼠() { return nameof(뼨뼠); }
        public static string 뼨뼡() { return nameof(뼨뼡); }
        public static string 뼨뼢() { return nameof(뼨뼢); }
        public static string 뼨뼣() { return nameof(뼨뼣); }
        public static string 뼨뼤() { return nameof(뼨뼤); }
        public static string 뼨뼥() { return nameof(뼨뼥); }
        public static string 뼨뼦() { return nameof(뼨뼦); }
        public static string 뼨뼧() { return nameof(뼨뼧); }
        public static string 뼨뼨() { return nameof(뼨뼨); }
        public static string 뼨뼩() { return nameof(뼨뼩); }
        public static string 뼨뼪() { return nameof(뼨뼪); }
        public static string 뼨뼫() { return nameof(뼨뼫); }
        public static string 뼨뼬() { return nameof(뼨뼬); }
        public static string 뼨뼭() { return nameof(뼨뼭); }
        public static string 뼨뼮() { return nameof(뼨뼮); }
        public static string 뼨뼯() { return nameof(뼨뼯); }
        public static string 뼨뼰() { return nameof(뼨뼰); }
        public static string 뼨뼱() { return nameof(뼨뼱); }
        public static string 뼨뼲() { return nameof(뼨뼲); }
        public static string 뼨뼳() { return nameof(뼨뼳); }
        public static string 뼨뼴() { return nameof(뼨뼴); }
        public static string 뼨뼵() { return nameof(뼨뼵); }
        public static string 뼨뼶() { return nameof(뼨뼶); }
        public static string 뼨뼷() { return nameof(뼨뼷); }
        public static string 뼨뼸() { return nameof(뼨뼸); }
        public static string 뼨뼹() { return nameof(뼨뼹); }
        public static string 뼨뼺() { return nameof(뼨뼺); }
        public static string 뼨뼻() { return nameof(뼨뼻); }
        public static string 뼨뼼() { return nameof(뼨뼼); }
        public static string 뼨뼽() { return nameof(뼨뼽); }
        public static string 뼨뼾() { return nameof(뼨뼾); }
        public static string 뼨뼿() { return nameof(뼨뼿); }
        public static string 뼨뽀() { return nameof(뼨뽀); }
        public static string 뼨뽁() { return nameof(뼨뽁); }
        public static string 뼨뽂() { return nameof(뼨뽂); }
        public static string 뼨뽃() { return nameof(뼨뽃); }
        public static string 뼨뽄() { return nameof(뼨뽄); }
        public static string 뼨뽅() { return nameof(뼨뽅); }
        public static string 뼨뽆() { return nameof(뼨뽆); }
        public static string 뼨뽇() { return nameof(뼨뽇); }
        public static string 뼨뽈() { return nameof(뼨뽈); }
        public static string 뼨뽉() { return nameof(뼨뽉); }
        public static string 뼨뽊() { return nameof(뼨뽊); }
        public static string 뼨뽋() { return nameof(뼨뽋); }
        public static string 뼨뽌() { return nameof(뼨뽌); }
        public static string 뼨뽍() { return nameof(뼨뽍); }
        public static string 뼨뽎() { return nameof(뼨뽎); }
        public static string 뼨뽏() { return nameof(뼨뽏); }
        public static string 뼨뽐() { return nameof(뼨뽐); }
        public static string 뼨뽑() { return nameof(뼨뽑); }
        public static string 뼨뽒() { return nameof(뼨뽒); }
        public static string 뼨뽓() { return nameof(뼨뽓); }
        public static string 뼨뽔() { return nameof(뼨뽔); }
        public static string 뼨뽕() { return nameof(뼨뽕); }
        public static string 뼨뽖() { return nameof(뼨뽖); }
        public static string 뼨뽗() { return nameof(뼨뽗); }
        public static string 뼨뽘() { return nameof(뼨뽘); }
        public static string 뼨뽙() { return nameof(뼨뽙); }
        public static string 뼨뽚() { return nameof(뼨뽚); }
        public static string 뼨뽛() { return nameof(뼨뽛); }
        public static string 뼨뽜() { return nameof(뼨뽜); }
        public static string 뼨뽝() { return nameof(뼨뽝); }
        public static string 뼨뽞() { return nameof(뼨뽞); }
        public static string 뼨뽟() { return nameof(뼨뽟); }
        public static string 뼨뽠() { return nameof(뼨뽠); }
        /// <summary>
        /// Three one-syllable methods, 뼩, 뼪 and 뼫, each returning its own character.
        /// </summary>
        public static string 뼩() { return nameof(뼩); }
        public static string 뼪() { return nameof(뼪); }
        public static string 뼫() { return nameof(뼫); }
        /// <summary>
        /// Seven methods starting with 뼬: 뼬, 뼬뼌, 뼬뼓, 뼬뼨, 뼬뼻, 뼬뽂 and 뼬뽎.
        /// </summary>
        public static string 뼬() { return nameof(뼬); }
        public static string 뼬뼌() { return nameof(뼬뼌); }
        public static string 뼬뼓() { return nameof(뼬뼓); }
        public static string 뼬뼨() { return nameof(뼬뼨); }
        public static string 뼬뼻() { return nameof(뼬뼻); }
        public static string 뼬뽂() { return nameof(뼬뽂); }
        public static string 뼬뽎() { return nameof(뼬뽎); }
        /// <summary>
        /// 43 methods beginning with 뼭, from "뼭" to "뼭뽟".
        /// </summary>
        public static string 뼭() { return nameof(뼭); }
        public static string 뼭뻣() { return nameof(뼭뻣); }
        public static string 뼭뻤() { return nameof(뼭뻤); }
        public static string 뼭뻦() { return nameof(뼭뻦); }
        public static string 뼭뻨() { return nameof(뼭뻨); }
        public static string 뼭뻩() { return nameof(뼭뻩); }
        public static string 뼭뻪() { return nameof(뼭뻪); }
        public static string 뼭뻫() { return nameof(뼭뻫); }
        public static string 뼭뻬() { return nameof(뼭뻬); }
        public static string 뼭뻭() { return nameof(뼭뻭); }
        public static string 뼭뻳() { return nameof(뼭뻳); }
        public static string 뼭뻴() { return nameof(뼭뻴); }
        public static string 뼭뻸() { return nameof(뼭뻸); }
        public static string 뼭뻼() { return nameof(뼭뻼); }
        public static string 뼭뼁() { return nameof(뼭뼁); }
        public static string 뼭뼊() { return nameof(뼭뼊); }
        public static string 뼭뼐() { return nameof(뼭뼐); }
        public static string 뼭뼕() { return nameof(뼭뼕); }
        public static string 뼭뼗() { return nameof(뼭뼗); }
        public static string 뼭뼛() { return nameof(뼭뼛); }
        public static string 뼭뼝() { return nameof(뼭뼝); }
        public static string 뼭뼟() { return nameof(뼭뼟); }
        public static string 뼭뼣() { return nameof(뼭뼣); }
        public static string 뼭뼧() { return nameof(뼭뼧); }
        public static string 뼭뼩() { return nameof(뼭뼩); }
        public static string 뼭뼮() { return nameof(뼭뼮); }
        public static string 뼭뼰() { return nameof(뼭뼰); }
        public static string 뼭뼲() { return nameof(뼭뼲); }
        public static string 뼭뼵() { return nameof(뼭뼵); }
        public static string 뼭뼷() { return nameof(뼭뼷); }
        public static string 뼭뼹() { return nameof(뼭뼹); }
        public static string 뼭뼺() { return nameof(뼭뼺); }
        public static string 뼭뼿() { return nameof(뼭뼿); }
        public static string 뼭뽀() { return nameof(뼭뽀); }
        public static string 뼭뽆() { return nameof(뼭뽆); }
        public static string 뼭뽈() { return nameof(뼭뽈); }
        public static string 뼭뽊() { return nameof(뼭뽊); }
        public static string 뼭뽋() { return nameof(뼭뽋); }
        public static string 뼭뽎() { return nameof(뼭뽎); }
        public static string 뼭뽏() { return nameof(뼭뽏); }
        public static string 뼭뽑() { return nameof(뼭뽑); }
        public static string 뼭뽜() { return nameof(뼭뽜); }
        public static string 뼭뽟() { return nameof(뼭뽟); }
        /// <summary>
        /// Four one-syllable methods, 뼯 to 뼲, each returning its own character.
        /// </summary>
        public static string 뼯() { return nameof(뼯); }
        public static string 뼰() { return nameof(뼰); }
        public static string 뼱() { return nameof(뼱); }
        public static string 뼲() { return nameof(뼲); }
        /// <summary>
        /// 129 methods starting with 뼳: 뼳() and then 뼳뻡() through 뼳뽠(). With 128 two-syllable
        /// names, this run covers every second syllable from 뻡 to 뽠.
        /// </summary>
        public static string 뼳() { return nameof(뼳); }
        public static string 뼳뻡() { return nameof(뼳뻡); }
        public static string 뼳뻢() { return nameof(뼳뻢); }
        public static string 뼳뻣() { return nameof(뼳뻣); }
        public static string 뼳뻤() { return nameof(뼳뻤); }
        public static string 뼳뻥() { return nameof(뼳뻥); }
        public static string 뼳뻦() { return nameof(뼳뻦); }
        public static string 뼳뻧() { return nameof(뼳뻧); }
        public static string 뼳뻨() { return nameof(뼳뻨); }
        public static string 뼳뻩() { return nameof(뼳뻩); }
        public static string 뼳뻪() { return nameof(뼳뻪); }
        public static string 뼳뻫() { return nameof(뼳뻫); }
        public static string 뼳뻬() { return nameof(뼳뻬); }
        public static string 뼳뻭() { return nameof(뼳뻭); }
        public static string 뼳뻮() { return nameof(뼳뻮); }
        public static string 뼳뻯() { return nameof(뼳뻯); }
        public static string 뼳뻰() { return nameof(뼳뻰); }
        public static string 뼳뻱() { return nameof(뼳뻱); }
        public static string 뼳뻲() { return nameof(뼳뻲); }
        public static string 뼳뻳() { return nameof(뼳뻳); }
        public static string 뼳뻴() { return nameof(뼳뻴); }
        public static string 뼳뻵() { return nameof(뼳뻵); }
        public static string 뼳뻶() { return nameof(뼳뻶); }
        public static string 뼳뻷() { return nameof(뼳뻷); }
        public static string 뼳뻸() { return nameof(뼳뻸); }
        public static string 뼳뻹() { return nameof(뼳뻹); }
        public static string 뼳뻺() { return nameof(뼳뻺); }
        public static string 뼳뻻() { return nameof(뼳뻻); }
        public static string 뼳뻼() { return nameof(뼳뻼); }
        public static string 뼳뻽() { return nameof(뼳뻽); }
        public static string 뼳뻾() { return nameof(뼳뻾); }
        public static string 뼳뻿() { return nameof(뼳뻿); }
        public static string 뼳뼀() { return nameof(뼳뼀); }
        public static string 뼳뼁() { return nameof(뼳뼁); }
        public static string 뼳뼂() { return nameof(뼳뼂); }
        public static string 뼳뼃() { return nameof(뼳뼃); }
        public static string 뼳뼄() { return nameof(뼳뼄); }
        public static string 뼳뼅() { return nameof(뼳뼅); }
        public static string 뼳뼆() { return nameof(뼳뼆); }
        public static string 뼳뼇() { return nameof(뼳뼇); }
        public static string 뼳뼈() { return nameof(뼳뼈); }
        public static string 뼳뼉() { return nameof(뼳뼉); }
        public static string 뼳뼊() { return nameof(뼳뼊); }
        public static string 뼳뼋() { return nameof(뼳뼋); }
        public static string 뼳뼌() { return nameof(뼳뼌); }
        public static string 뼳뼍() { return nameof(뼳뼍); }
        public static string 뼳뼎() { return nameof(뼳뼎); }
        public static string 뼳뼏() { return nameof(뼳뼏); }
        public static string 뼳뼐() { return nameof(뼳뼐); }
        public static string 뼳뼑() { return nameof(뼳뼑); }
        public static string 뼳뼒() { return nameof(뼳뼒); }
        public static string 뼳뼓() { return nameof(뼳뼓); }
        public static string 뼳뼔() { return nameof(뼳뼔); }
        public static string 뼳뼕() { return nameof(뼳뼕); }
        public static string 뼳뼖() { return nameof(뼳뼖); }
        public static string 뼳뼗() { return nameof(뼳뼗); }
        public static string 뼳뼘() { return nameof(뼳뼘); }
        public static string 뼳뼙() { return nameof(뼳뼙); }
        public static string 뼳뼚() { return nameof(뼳뼚); }
        public static string 뼳뼛() { return nameof(뼳뼛); }
        public static string 뼳뼜() { return nameof(뼳뼜); }
        public static string 뼳뼝() { return nameof(뼳뼝); }
        public static string 뼳뼞() { return nameof(뼳뼞); }
        public static string 뼳뼟() { return nameof(뼳뼟); }
        public static string 뼳뼠() { return nameof(뼳뼠); }
        public static string 뼳뼡() { return nameof(뼳뼡); }
        public static string 뼳뼢() { return nameof(뼳뼢); }
        public static string 뼳뼣() { return nameof(뼳뼣); }
        public static string 뼳뼤() { return nameof(뼳뼤); }
        public static string 뼳뼥() { return nameof(뼳뼥); }
        public static string 뼳뼦() { return nameof(뼳뼦); }
        public static string 뼳뼧() { return nameof(뼳뼧); }
        public static string 뼳뼨() { return nameof(뼳뼨); }
        public static string 뼳뼩() { return nameof(뼳뼩); }
        public static string 뼳뼪() { return nameof(뼳뼪); }
        public static string 뼳뼫() { return nameof(뼳뼫); }
        public static string 뼳뼬() { return nameof(뼳뼬); }
        public static string 뼳뼭() { return nameof(뼳뼭); }
        public static string 뼳뼮() { return nameof(뼳뼮); }
        public static string 뼳뼯() { return nameof(뼳뼯); }
        public static string 뼳뼰() { return nameof(뼳뼰); }
        public static string 뼳뼱() { return nameof(뼳뼱); }
        public static string 뼳뼲() { return nameof(뼳뼲); }
        public static string 뼳뼳() { return nameof(뼳뼳); }
        public static string 뼳뼴() { return nameof(뼳뼴); }
        public static string 뼳뼵() { return nameof(뼳뼵); }
        public static string 뼳뼶() { return nameof(뼳뼶); }
        public static string 뼳뼷() { return nameof(뼳뼷); }
        public static string 뼳뼸() { return nameof(뼳뼸); }
        public static string 뼳뼹() { return nameof(뼳뼹); }
        public static string 뼳뼺() { return nameof(뼳뼺); }
        public static string 뼳뼻() { return nameof(뼳뼻); }
        public static string 뼳뼼() { return nameof(뼳뼼); }
        public static string 뼳뼽() { return nameof(뼳뼽); }
        public static string 뼳뼾() { return nameof(뼳뼾); }
        public static string 뼳뼿() { return nameof(뼳뼿); }
        public static string 뼳뽀() { return nameof(뼳뽀); }
        public static string 뼳뽁() { return nameof(뼳뽁); }
        public static string 뼳뽂() { return nameof(뼳뽂); }
        public static string 뼳뽃() { return nameof(뼳뽃); }
        public static string 뼳뽄() { return nameof(뼳뽄); }
        public static string 뼳뽅() { return nameof(뼳뽅); }
        public static string 뼳뽆() { return nameof(뼳뽆); }
        public static string 뼳뽇() { return nameof(뼳뽇); }
        public static string 뼳뽈() { return nameof(뼳뽈); }
        public static string 뼳뽉() { return nameof(뼳뽉); }
        public static string 뼳뽊() { return nameof(뼳뽊); }
        public static string 뼳뽋() { return nameof(뼳뽋); }
        public static string 뼳뽌() { return nameof(뼳뽌); }
        public static string 뼳뽍() { return nameof(뼳뽍); }
        public static string 뼳뽎() { return nameof(뼳뽎); }
        public static string 뼳뽏() { return nameof(뼳뽏); }
        public static string 뼳뽐() { return nameof(뼳뽐); }
        public static string 뼳뽑() { return nameof(뼳뽑); }
        public static string 뼳뽒() { return nameof(뼳뽒); }
        public static string 뼳뽓() { return nameof(뼳뽓); }
        public static string 뼳뽔() { return nameof(뼳뽔); }
        public static string 뼳뽕() { return nameof(뼳뽕); }
        public static string 뼳뽖() { return nameof(뼳뽖); }
        public static string 뼳뽗() { return nameof(뼳뽗); }
        public static string 뼳뽘() { return nameof(뼳뽘); }
        public static string 뼳뽙() { return nameof(뼳뽙); }
        public static string 뼳뽚() { return nameof(뼳뽚); }
        public static string 뼳뽛() { return nameof(뼳뽛); }
        public static string 뼳뽜() { return nameof(뼳뽜); }
        public static string 뼳뽝() { return nameof(뼳뽝); }
        public static string 뼳뽞() { return nameof(뼳뽞); }
        public static string 뼳뽟() { return nameof(뼳뽟); }
        public static string 뼳뽠() { return nameof(뼳뽠); }
        /// <summary>
        /// Five one-syllable methods, 뼴, 뼵, 뼶, 뼸 and 뼺, each returning a one-character string.
        /// </summary>
        public static string 뼴() { return nameof(뼴); }
        public static string 뼵() { return nameof(뼵); }
        public static string 뼶() { return nameof(뼶); }
        public static string 뼸() { return nameof(뼸); }
        public static string 뼺() { return nameof(뼺); }
        /// <summary>
        /// 74 methods beginning with 뼻, from "뼻" to "뼻뽠".
        /// </summary>
        public static string 뼻() { return nameof(뼻); }
        public static string 뼻뻡() { return nameof(뼻뻡); }
        public static string 뼻뻢() { return nameof(뼻뻢); }
        public static string 뼻뻥() { return nameof(뼻뻥); }
        public static string 뼻뻧() { return nameof(뼻뻧); }
        public static string 뼻뻩() { return nameof(뼻뻩); }
        public static string 뼻뻯() { return nameof(뼻뻯); }
        public static string 뼻뻰() { return nameof(뼻뻰); }
        public static string 뼻뻲() { return nameof(뼻뻲); }
        public static string 뼻뻳() { return nameof(뼻뻳); }
        public static string 뼻뻵() { return nameof(뼻뻵); }
        public static string 뼻뻶() { return nameof(뼻뻶); }
        public static string 뼻뻹() { return nameof(뼻뻹); }
        public static string 뼻뻺() { return nameof(뼻뻺); }
        public static string 뼻뻻() { return nameof(뼻뻻); }
        public static string 뼻뻽() { return nameof(뼻뻽); }
        public static string 뼻뻾() { return nameof(뼻뻾); }
        public static string 뼻뻿() { return nameof(뼻뻿); }
        public static string 뼻뼀() { return nameof(뼻뼀); }
        public static string 뼻뼆() { return nameof(뼻뼆); }
        public static string 뼻뼈() { return nameof(뼻뼈); }
        public static string 뼻뼉() { return nameof(뼻뼉); }
        public static string 뼻뼋() { return nameof(뼻뼋); }
        public static string 뼻뼌() { return nameof(뼻뼌); }
        public static string 뼻뼍() { return nameof(뼻뼍); }
        public static string 뼻뼏() { return nameof(뼻뼏); }
        public static string 뼻뼒() { return nameof(뼻뼒); }
        public static string 뼻뼓() { return nameof(뼻뼓); }
        public static string 뼻뼖() { return nameof(뼻뼖); }
        public static string 뼻뼘() { return nameof(뼻뼘); }
        public static string 뼻뼙() { return nameof(뼻뼙); }
        public static string 뼻뼚() { return nameof(뼻뼚); }
        public static string 뼻뼜() { return nameof(뼻뼜); }
        public static string 뼻뼞() { return nameof(뼻뼞); }
        public static string 뼻뼡() { return nameof(뼻뼡); }
        public static string 뼻뼤() { return nameof(뼻뼤); }
        public static string 뼻뼥() { return nameof(뼻뼥); }
        public static string 뼻뼦() { return nameof(뼻뼦); }
        public static string 뼻뼨() { return nameof(뼻뼨); }
        public static string 뼻뼩() { return nameof(뼻뼩); }
        public static string 뼻뼪() { return nameof(뼻뼪); }
        public static string 뼻뼫() { return nameof(뼻뼫); }
        public static string 뼻뼬() { return nameof(뼻뼬); }
        public static string 뼻뼭() { return nameof(뼻뼭); }
        public static string 뼻뼱() { return nameof(뼻뼱); }
        public static string 뼻뼲() { return nameof(뼻뼲); }
        public static string 뼻뼳() { return nameof(뼻뼳); }
        public static string 뼻뼶() { return nameof(뼻뼶); }
        public static string 뼻뼸() { return nameof(뼻뼸); }
        public static string 뼻뼻() { return nameof(뼻뼻); }
        public static string 뼻뼼() { return nameof(뼻뼼); }
        public static string 뼻뼽() { return nameof(뼻뼽); }
        public static string 뼻뼾() { return nameof(뼻뼾); }
        public static string 뼻뼿() { return nameof(뼻뼿); }
        public static string 뼻뽀() { return nameof(뼻뽀); }
        public static string 뼻뽁() { return nameof(뼻뽁); }
        public static string 뼻뽂() { return nameof(뼻뽂); }
        public static string 뼻뽃() { return nameof(뼻뽃); }
        public static string 뼻뽄() { return nameof(뼻뽄); }
        public static string 뼻뽋() { return nameof(뼻뽋); }
        public static string 뼻뽍() { return nameof(뼻뽍); }
        public static string 뼻뽏() { return nameof(뼻뽏); }
        public static string 뼻뽐() { return nameof(뼻뽐); }
        public static string 뼻뽒() { return nameof(뼻뽒); }
        public static string 뼻뽓() { return nameof(뼻뽓); }
        public static string 뼻뽔() { return nameof(뼻뽔); }
        public static string 뼻뽕() { return nameof(뼻뽕); }
        public static string 뼻뽗() { return nameof(뼻뽗); }
        public static string 뼻뽘() { return nameof(뼻뽘); }
        public static string 뼻뽙() { return nameof(뼻뽙); }
        public static string 뼻뽚() { return nameof(뼻뽚); }
        public static string 뼻뽜() { return nameof(뼻뽜); }
        public static string 뼻뽞() { return nameof(뼻뽞); }
        public static string 뼻뽠() { return nameof(뼻뽠); }
        public static string 뼼() { return nameof(뼼); }
        /// <summary>
        /// 60 methods starting with 뼽, from 뼽() through 뼽뽠(); 뼽뼽() returns "뼽뼽".
        /// </summary>
        public static string 뼽() { return nameof(뼽); }
        public static string 뼽뻡() { return nameof(뼽뻡); }
        public static string 뼽뻤() { return nameof(뼽뻤); }
        public static string 뼽뻥() { return nameof(뼽뻥); }
        public static string 뼽뻦() { return nameof(뼽뻦); }
        public static string 뼽뻧() { return nameof(뼽뻧); }
        public static string 뼽뻩() { return nameof(뼽뻩); }
        public static string 뼽뻬() { return nameof(뼽뻬); }
        public static string 뼽뻯() { return nameof(뼽뻯); }
        public static string 뼽뻱() { return nameof(뼽뻱); }
        public static string 뼽뻲() { return nameof(뼽뻲); }
        public static string 뼽뻳() { return nameof(뼽뻳); }
        public static string 뼽뻴() { return nameof(뼽뻴); }
        public static string 뼽뻶() { return nameof(뼽뻶); }
        public static string 뼽뻷() { return nameof(뼽뻷); }
        public static string 뼽뻺() { return nameof(뼽뻺); }
        public static string 뼽뻽() { return nameof(뼽뻽); }
        public static string 뼽뻾() { return nameof(뼽뻾); }
        public static string 뼽뼄() { return nameof(뼽뼄); }
        public static string 뼽뼆() { return nameof(뼽뼆); }
        public static string 뼽뼊() { return nameof(뼽뼊); }
        public static string 뼽뼍() { return nameof(뼽뼍); }
        public static string 뼽뼎() { return nameof(뼽뼎); }
        public static string 뼽뼏() { return nameof(뼽뼏); }
        public static string 뼽뼐() { return nameof(뼽뼐); }
        public static string 뼽뼗() { return nameof(뼽뼗); }
        public static string 뼽뼛() { return nameof(뼽뼛); }
        public static string 뼽뼜() { return nameof(뼽뼜); }
        public static string 뼽뼟() { return nameof(뼽뼟); }
        public static string 뼽뼡() { return nameof(뼽뼡); }
        public static string 뼽뼣() { return nameof(뼽뼣); }
        public static string 뼽뼧() { return nameof(뼽뼧); }
        public static string 뼽뼪() { return nameof(뼽뼪); }
        public static string 뼽뼫() { return nameof(뼽뼫); }
        public static string 뼽뼮() { return nameof(뼽뼮); }
        public static string 뼽뼰() { return nameof(뼽뼰); }
        public static string 뼽뼱() { return nameof(뼽뼱); }
        public static string 뼽뼲() { return nameof(뼽뼲); }
        public static string 뼽뼴() { return nameof(뼽뼴); }
        public static string 뼽뼵() { return nameof(뼽뼵); }
        public static string 뼽뼶() { return nameof(뼽뼶); }
        public static string 뼽뼹() { return nameof(뼽뼹); }
        public static string 뼽뼺() { return nameof(뼽뼺); }
        public static string 뼽뼼() { return nameof(뼽뼼); }
        public static string 뼽뼽() { return nameof(뼽뼽); }
        public static string 뼽뼾() { return nameof(뼽뼾); }
        public static string 뼽뼿() { return nameof(뼽뼿); }
        public static string 뼽뽀() { return nameof(뼽뽀); }
        public static string 뼽뽃() { return nameof(뼽뽃); }
        public static string 뼽뽆() { return nameof(뼽뽆); }
        public static string 뼽뽉() { return nameof(뼽뽉); }
        public static string 뼽뽋() { return nameof(뼽뽋); }
        public static string 뼽뽍() { return nameof(뼽뽍); }
        public static string 뼽뽎() { return nameof(뼽뽎); }
        public static string 뼽뽓() { return nameof(뼽뽓); }
        public static string 뼽뽖() { return nameof(뼽뽖); }
        public static string 뼽뽙() { return nameof(뼽뽙); }
        public static string 뼽뽜() { return nameof(뼽뽜); }
        public static string 뼽뽞() { return nameof(뼽뽞); }
        public static string 뼽뽠() { return nameof(뼽뽠); }
        /// <summary>
        /// Three one-syllable methods, 뼾, 뼿 and 뽀, each returning its own character.
        /// </summary>
        public static string 뼾() { return nameof(뼾); }
        public static string 뼿() { return nameof(뼿); }
        public static string 뽀() { return nameof(뽀); }
        /// <summary>
        /// 39 methods beginning with 뽁, from "뽁" to "뽁뽟".
        /// </summary>
        public static string 뽁() { return nameof(뽁); }
        public static string 뽁뻣() { return nameof(뽁뻣); }
        public static string 뽁뻨() { return nameof(뽁뻨); }
        public static string 뽁뻪() { return nameof(뽁뻪); }
        public static string 뽁뻫() { return nameof(뽁뻫); }
        public static string 뽁뻬() { return nameof(뽁뻬); }
        public static string 뽁뻭() { return nameof(뽁뻭); }
        public static string 뽁뻮() { return nameof(뽁뻮); }
        public static string 뽁뻴() { return nameof(뽁뻴); }
        public static string 뽁뻸() { return nameof(뽁뻸); }
        public static string 뽁뻼() { return nameof(뽁뻼); }
        public static string 뽁뼁() { return nameof(뽁뼁); }
        public static string 뽁뼂() { return nameof(뽁뼂); }
        public static string 뽁뼅() { return nameof(뽁뼅); }
        public static string 뽁뼇() { return nameof(뽁뼇); }
        public static string 뽁뼊() { return nameof(뽁뼊); }
        public static string 뽁뼑() { return nameof(뽁뼑); }
        public static string 뽁뼔() { return nameof(뽁뼔); }
        public static string 뽁뼕() { return nameof(뽁뼕); }
        public static string 뽁뼗() { return nameof(뽁뼗); }
        public static string 뽁뼝() { return nameof(뽁뼝); }
        public static string 뽁뼠() { return nameof(뽁뼠); }
        public static string 뽁뼢() { return nameof(뽁뼢); }
        public static string 뽁뼧() { return nameof(뽁뼧); }
        public static string 뽁뼮() { return nameof(뽁뼮); }
        public static string 뽁뼰() { return nameof(뽁뼰); }
        public static string 뽁뼴() { return nameof(뽁뼴); }
        public static string 뽁뼷() { return nameof(뽁뼷); }
        public static string 뽁뼹() { return nameof(뽁뼹); }
        public static string 뽁뽆() { return nameof(뽁뽆); }
        public static string 뽁뽇() { return nameof(뽁뽇); }
        public static string 뽁뽈() { return nameof(뽁뽈); }
        public static string 뽁뽉() { return nameof(뽁뽉); }
        public static string 뽁뽊() { return nameof(뽁뽊); }
        public static string 뽁뽌() { return nameof(뽁뽌); }
        public static string 뽁뽎() { return nameof(뽁뽎); }
        public static string 뽁뽑() { return nameof(뽁뽑); }
        public static string 뽁뽛() { return nameof(뽁뽛); }
        public static string 뽁뽟() { return nameof(뽁뽟); }
        /// <summary>
        /// 126 methods starting with 뽂, from 뽂() to 뽂뽠(); 뽂뽂() returns "뽂뽂".
        /// </summary>
        public static string 뽂() { return nameof(뽂); }
        public static string 뽂뻡() { return nameof(뽂뻡); }
        public static string 뽂뻢() { return nameof(뽂뻢); }
        public static string 뽂뻣() { return nameof(뽂뻣); }
        public static string 뽂뻤() { return nameof(뽂뻤); }
        public static string 뽂뻥() { return nameof(뽂뻥); }
        public static string 뽂뻦() { return nameof(뽂뻦); }
        public static string 뽂뻧() { return nameof(뽂뻧); }
        public static string 뽂뻨() { return nameof(뽂뻨); }
        public static string 뽂뻩() { return nameof(뽂뻩); }
        public static string 뽂뻪() { return nameof(뽂뻪); }
        public static string 뽂뻫() { return nameof(뽂뻫); }
        public static string 뽂뻬() { return nameof(뽂뻬); }
        public static string 뽂뻭() { return nameof(뽂뻭); }
        public static string 뽂뻮() { return nameof(뽂뻮); }
        public static string 뽂뻯() { return nameof(뽂뻯); }
        public static string 뽂뻰() { return nameof(뽂뻰); }
        public static string 뽂뻱() { return nameof(뽂뻱); }
        public static string 뽂뻲() { return nameof(뽂뻲); }
        public static string 뽂뻳() { return nameof(뽂뻳); }
        public static string 뽂뻴() { return nameof(뽂뻴); }
        public static string 뽂뻵() { return nameof(뽂뻵); }
        public static string 뽂뻶() { return nameof(뽂뻶); }
        public static string 뽂뻷() { return nameof(뽂뻷); }
        public static string 뽂뻸() { return nameof(뽂뻸); }
        public static string 뽂뻹() { return nameof(뽂뻹); }
        public static string 뽂뻺() { return nameof(뽂뻺); }
        public static string 뽂뻻() { return nameof(뽂뻻); }
        public static string 뽂뻼() { return nameof(뽂뻼); }
        public static string 뽂뻽() { return nameof(뽂뻽); }
        public static string 뽂뻾() { return nameof(뽂뻾); }
        public static string 뽂뻿() { return nameof(뽂뻿); }
        public static string 뽂뼀() { return nameof(뽂뼀); }
        public static string 뽂뼁() { return nameof(뽂뼁); }
        public static string 뽂뼂() { return nameof(뽂뼂); }
        public static string 뽂뼃() { return nameof(뽂뼃); }
        public static string 뽂뼄() { return nameof(뽂뼄); }
        public static string 뽂뼅() { return nameof(뽂뼅); }
        public static string 뽂뼆() { return nameof(뽂뼆); }
        public static string 뽂뼇() { return nameof(뽂뼇); }
        public static string 뽂뼈() { return nameof(뽂뼈); }
        public static string 뽂뼉() { return nameof(뽂뼉); }
        public static string 뽂뼊() { return nameof(뽂뼊); }
        public static string 뽂뼋() { return nameof(뽂뼋); }
        public static string 뽂뼌() { return nameof(뽂뼌); }
        public static string 뽂뼍() { return nameof(뽂뼍); }
        public static string 뽂뼎() { return nameof(뽂뼎); }
        public static string 뽂뼏() { return nameof(뽂뼏); }
        public static string 뽂뼐() { return nameof(뽂뼐); }
        public static string 뽂뼑() { return nameof(뽂뼑); }
        public static string 뽂뼒() { return nameof(뽂뼒); }
        public static string 뽂뼓() { return nameof(뽂뼓); }
        public static string 뽂뼔() { return nameof(뽂뼔); }
        public static string 뽂뼕() { return nameof(뽂뼕); }
        public static string 뽂뼖() { return nameof(뽂뼖); }
        public static string 뽂뼗() { return nameof(뽂뼗); }
        public static string 뽂뼘() { return nameof(뽂뼘); }
        public static string 뽂뼙() { return nameof(뽂뼙); }
        public static string 뽂뼛() { return nameof(뽂뼛); }
        public static string 뽂뼜() { return nameof(뽂뼜); }
        public static string 뽂뼝() { return nameof(뽂뼝); }
        public static string 뽂뼞() { return nameof(뽂뼞); }
        public static string 뽂뼟() { return nameof(뽂뼟); }
        public static string 뽂뼠() { return nameof(뽂뼠); }
        public static string 뽂뼡() { return nameof(뽂뼡); }
        public static string 뽂뼢() { return nameof(뽂뼢); }
        public static string 뽂뼣() { return nameof(뽂뼣); }
        public static string 뽂뼤() { return nameof(뽂뼤); }
        public static string 뽂뼥() { return nameof(뽂뼥); }
        public static string 뽂뼦() { return nameof(뽂뼦); }
        public static string 뽂뼧() { return nameof(뽂뼧); }
        public static string 뽂뼨() { return nameof(뽂뼨); }
        public static string 뽂뼩() { return nameof(뽂뼩); }
        public static string 뽂뼪() { return nameof(뽂뼪); }
        public static string 뽂뼫() { return nameof(뽂뼫); }
        public static string 뽂뼬() { return nameof(뽂뼬); }
        public static string 뽂뼭() { return nameof(뽂뼭); }
        public static string 뽂뼮() { return nameof(뽂뼮); }
        public static string 뽂뼯() { return nameof(뽂뼯); }
        public static string 뽂뼰() { return nameof(뽂뼰); }
        public static string 뽂뼱() { return nameof(뽂뼱); }
        public static string 뽂뼲() { return nameof(뽂뼲); }
        public static string 뽂뼳() { return nameof(뽂뼳); }
        public static string 뽂뼴() { return nameof(뽂뼴); }
        public static string 뽂뼵() { return nameof(뽂뼵); }
        public static string 뽂뼶() { return nameof(뽂뼶); }
        public static string 뽂뼷() { return nameof(뽂뼷); }
        public static string 뽂뼹() { return nameof(뽂뼹); }
        public static string 뽂뼺() { return nameof(뽂뼺); }
        public static string 뽂뼻() { return nameof(뽂뼻); }
        public static string 뽂뼼() { return nameof(뽂뼼); }
        public static string 뽂뼽() { return nameof(뽂뼽); }
        public static string 뽂뼾() { return nameof(뽂뼾); }
        public static string 뽂뼿() { return nameof(뽂뼿); }
        public static string 뽂뽀() { return nameof(뽂뽀); }
        public static string 뽂뽁() { return nameof(뽂뽁); }
        public static string 뽂뽂() { return nameof(뽂뽂); }
        public static string 뽂뽃() { return nameof(뽂뽃); }
        public static string 뽂뽄() { return nameof(뽂뽄); }
        public static string 뽂뽅() { return nameof(뽂뽅); }
        public static string 뽂뽆() { return nameof(뽂뽆); }
        public static string 뽂뽇() { return nameof(뽂뽇); }
        public static string 뽂뽉() { return nameof(뽂뽉); }
        public static string 뽂뽊() { return nameof(뽂뽊); }
        public static string 뽂뽋() { return nameof(뽂뽋); }
        public static string 뽂뽌() { return nameof(뽂뽌); }
        public static string 뽂뽍() { return nameof(뽂뽍); }
        public static string 뽂뽎() { return nameof(뽂뽎); }
        public static string 뽂뽏() { return nameof(뽂뽏); }
        public static string 뽂뽐() { return nameof(뽂뽐); }
        public static string 뽂뽑() { return nameof(뽂뽑); }
        public static string 뽂뽒() { return nameof(뽂뽒); }
        public static string 뽂뽓() { return nameof(뽂뽓); }
        public static string 뽂뽔() { return nameof(뽂뽔); }
        public static string 뽂뽕() { return nameof(뽂뽕); }
        public static string 뽂뽖() { return nameof(뽂뽖); }
        public static string 뽂뽗() { return nameof(뽂뽗); }
        public static string 뽂뽘() { return nameof(뽂뽘); }
        public static string 뽂뽙() { return nameof(뽂뽙); }
        public static string 뽂뽚() { return nameof(뽂뽚); }
        public static string 뽂뽛() { return nameof(뽂뽛); }
        public static string 뽂뽜() { return nameof(뽂뽜); }
        public static string 뽂뽝() { return nameof(뽂뽝); }
        public static string 뽂뽞() { return nameof(뽂뽞); }
        public static string 뽂뽟() { return nameof(뽂뽟); }
        public static string 뽂뽠() { return nameof(뽂뽠); }
        public static string 뽃() { return nameof(뽃); }
        /// <summary>
        /// Five methods starting with 뽄: 뽄, 뽄뻥, 뽄뻲, 뽄뽏 and 뽄뽓, each returning its name.
        /// </summary>
        public static string 뽄() { return nameof(뽄); }
        public static string 뽄뻥() { return nameof(뽄뻥); }
        public static string 뽄뻲() { return nameof(뽄뻲); }
        public static string 뽄뽏() { return nameof(뽄뽏); }
        public static string 뽄뽓() { return nameof(뽄뽓); }
        /// <summary>
        /// Ten one-syllable methods, running from 뽅 to 뽏, each returning a one-character string
        /// equal to its name.
        /// </summary>
        public static string 뽅() { return nameof(뽅); }
        public static string 뽆() { return nameof(뽆); }
        public static string 뽇() { return nameof(뽇); }
        public static string 뽉() { return nameof(뽉); }
        public static string 뽊() { return nameof(뽊); }
        public static string 뽋() { return nameof(뽋); }
        public static string 뽌() { return nameof(뽌); }
        public static string 뽍() { return nameof(뽍); }
        public static string 뽎() { return nameof(뽎); }
        public static string 뽏() { return nameof(뽏); }
        /// <summary>
        /// 94 methods beginning with 뽐, from "뽐" to "뽐뽠".
        /// </summary>
        public static string 뽐() { return nameof(뽐); }
        public static string 뽐뻢() { return nameof(뽐뻢); }
        public static string 뽐뻣() { return nameof(뽐뻣); }
        public static string 뽐뻤() { return nameof(뽐뻤); }
        public static string 뽐뻥() { return nameof(뽐뻥); }
        public static string 뽐뻦() { return nameof(뽐뻦); }
        public static string 뽐뻧() { return nameof(뽐뻧); }
        public static string 뽐뻨() { return nameof(뽐뻨); }
        public static string 뽐뻩() { return nameof(뽐뻩); }
        public static string 뽐뻪() { return nameof(뽐뻪); }
        public static string 뽐뻫() { return nameof(뽐뻫); }
        public static string 뽐뻬() { return nameof(뽐뻬); }
        public static string 뽐뻭() { return nameof(뽐뻭); }
        public static string 뽐뻮() { return nameof(뽐뻮); }
        public static string 뽐뻯() { return nameof(뽐뻯); }
        public static string 뽐뻱() { return nameof(뽐뻱); }
        public static string 뽐뻲() { return nameof(뽐뻲); }
        public static string 뽐뻳() { return nameof(뽐뻳); }
        public static string 뽐뻴() { return nameof(뽐뻴); }
        public static string 뽐뻶() { return nameof(뽐뻶); }
        public static string 뽐뻷() { return nameof(뽐뻷); }
        public static string 뽐뻸() { return nameof(뽐뻸); }
        public static string 뽐뻹() { return nameof(뽐뻹); }
        public static string 뽐뻺() { return nameof(뽐뻺); }
        public static string 뽐뻼() { return nameof(뽐뻼); }
        public static string 뽐뻽() { return nameof(뽐뻽); }
        public static string 뽐뻾() { return nameof(뽐뻾); }
        public static string 뽐뼀() { return nameof(뽐뼀); }
        public static string 뽐뼂() { return nameof(뽐뼂); }
        public static string 뽐뼃() { return nameof(뽐뼃); }
        public static string 뽐뼄() { return nameof(뽐뼄); }
        public static string 뽐뼅() { return nameof(뽐뼅); }
        public static string 뽐뼆() { return nameof(뽐뼆); }
        public static string 뽐뼇() { return nameof(뽐뼇); }
        public static string 뽐뼉() { return nameof(뽐뼉); }
        public static string 뽐뼊() { return nameof(뽐뼊); }
        public static string 뽐뼎() { return nameof(뽐뼎); }
        public static string 뽐뼏() { return nameof(뽐뼏); }
        public static string 뽐뼐() { return nameof(뽐뼐); }
        public static string 뽐뼑() { return nameof(뽐뼑); }
        public static string 뽐뼔() { return nameof(뽐뼔); }
        public static string 뽐뼖() { return nameof(뽐뼖); }
        public static string 뽐뼗() { return nameof(뽐뼗); }
        public static string 뽐뼘() { return nameof(뽐뼘); }
        public static string 뽐뼙() { return nameof(뽐뼙); }
        public static string 뽐뼚() { return nameof(뽐뼚); }
        public static string 뽐뼛() { return nameof(뽐뼛); }
        public static string 뽐뼝() { return nameof(뽐뼝); }
        public static string 뽐뼟() { return nameof(뽐뼟); }
        public static string 뽐뼠() { return nameof(뽐뼠); }
        public static string 뽐뼡() { return nameof(뽐뼡); }
        public static string 뽐뼢() { return nameof(뽐뼢); }
        public static string 뽐뼣() { return nameof(뽐뼣); }
        public static string 뽐뼥() { return nameof(뽐뼥); }
        public static string 뽐뼧() { return nameof(뽐뼧); }
        public static string 뽐뼩() { return nameof(뽐뼩); }
        public static string 뽐뼪() { return nameof(뽐뼪); }
        public static string 뽐뼫() { return nameof(뽐뼫); }
        public static string 뽐뼮() { return nameof(뽐뼮); }
        public static string 뽐뼯() { return nameof(뽐뼯); }
        public static string 뽐뼰() { return nameof(뽐뼰); }
        public static string 뽐뼱() { return nameof(뽐뼱); }
        public static string 뽐뼲() { return nameof(뽐뼲); }
        public static string 뽐뼴() { return nameof(뽐뼴); }
        public static string 뽐뼵() { return nameof(뽐뼵); }
        public static string 뽐뼶() { return nameof(뽐뼶); }
        public static string 뽐뼸() { return nameof(뽐뼸); }
        public static string 뽐뼹() { return nameof(뽐뼹); }
        public static string 뽐뼺() { return nameof(뽐뼺); }
        public static string 뽐뼼() { return nameof(뽐뼼); }
        public static string 뽐뼿() { return nameof(뽐뼿); }
        public static string 뽐뽀() { return nameof(뽐뽀); }
        public static string 뽐뽃() { return nameof(뽐뽃); }
        public static string 뽐뽅() { return nameof(뽐뽅); }
        public static string 뽐뽆() { return nameof(뽐뽆); }
        public static string 뽐뽇() { return nameof(뽐뽇); }
        public static string 뽐뽉() { return nameof(뽐뽉); }
        public static string 뽐뽊() { return nameof(뽐뽊); }
        public static string 뽐뽋() { return nameof(뽐뽋); }
        public static string 뽐뽌() { return nameof(뽐뽌); }
        public static string 뽐뽍() { return nameof(뽐뽍); }
        public static string 뽐뽎() { return nameof(뽐뽎); }
        public static string 뽐뽏() { return nameof(뽐뽏); }
        public static string 뽐뽑() { return nameof(뽐뽑); }
        public static string 뽐뽓() { return nameof(뽐뽓); }
        public static string 뽐뽔() { return nameof(뽐뽔); }
        public static string 뽐뽕() { return nameof(뽐뽕); }
        public static string 뽐뽘() { return nameof(뽐뽘); }
        public static string 뽐뽙() { return nameof(뽐뽙); }
        public static string 뽐뽜() { return nameof(뽐뽜); }
        public static string 뽐뽝() { return nameof(뽐뽝); }
        public static string 뽐뽞() { return nameof(뽐뽞); }
        public static string 뽐뽟() { return nameof(뽐뽟); }
        public static string 뽐뽠() { return nameof(뽐뽠); }
        public static string 뽑() { return nameof(뽑); }
        /// <summary>
        /// Four methods starting with 뽒: 뽒, 뽒뻡, 뽒뻧 and 뽒뼔.
        /// </summary>
        public static string 뽒() { return nameof(뽒); }
        public static string 뽒뻡() { return nameof(뽒뻡); }
        public static string 뽒뻧() { return nameof(뽒뻧); }
        public static string 뽒뼔() { return nameof(뽒뼔); }
        /// <summary>
        /// 125 methods starting with 뽓, from 뽓() to 뽓뽠(); 뽓뽓() returns "뽓뽓".
        /// </summary>
        public static string 뽓() { return nameof(뽓); }
        public static string 뽓뻡() { return nameof(뽓뻡); }
        public static string 뽓뻢() { return nameof(뽓뻢); }
        public static string 뽓뻣() { return nameof(뽓뻣); }
        public static string 뽓뻤() { return nameof(뽓뻤); }
        public static string 뽓뻥() { return nameof(뽓뻥); }
        public static string 뽓뻦() { return nameof(뽓뻦); }
        public static string 뽓뻧() { return nameof(뽓뻧); }
        public static string 뽓뻨() { return nameof(뽓뻨); }
        public static string 뽓뻩() { return nameof(뽓뻩); }
        public static string 뽓뻪() { return nameof(뽓뻪); }
        public static string 뽓뻫() { return nameof(뽓뻫); }
        public static string 뽓뻬() { return nameof(뽓뻬); }
        public static string 뽓뻭() { return nameof(뽓뻭); }
        public static string 뽓뻮() { return nameof(뽓뻮); }
        public static string 뽓뻯() { return nameof(뽓뻯); }
        public static string 뽓뻰() { return nameof(뽓뻰); }
        public static string 뽓뻱() { return nameof(뽓뻱); }
        public static string 뽓뻲() { return nameof(뽓뻲); }
        public static string 뽓뻳() { return nameof(뽓뻳); }
        public static string 뽓뻴() { return nameof(뽓뻴); }
        public static string 뽓뻵() { return nameof(뽓뻵); }
        public static string 뽓뻶() { return nameof(뽓뻶); }
        public static string 뽓뻷() { return nameof(뽓뻷); }
        public static string 뽓뻸() { return nameof(뽓뻸); }
        public static string 뽓뻹() { return nameof(뽓뻹); }
        public static string 뽓뻺() { return nameof(뽓뻺); }
        public static string 뽓뻼() { return nameof(뽓뻼); }
        public static string 뽓뻽() { return nameof(뽓뻽); }
        public static string 뽓뻾() { return nameof(뽓뻾); }
        public static string 뽓뻿() { return nameof(뽓뻿); }
        public static string 뽓뼀() { return nameof(뽓뼀); }
        public static string 뽓뼁() { return nameof(뽓뼁); }
        public static string 뽓뼂() { return nameof(뽓뼂); }
        public static string 뽓뼃() { return nameof(뽓뼃); }
        public static string 뽓뼄() { return nameof(뽓뼄); }
        public static string 뽓뼅() { return nameof(뽓뼅); }
        public static string 뽓뼆() { return nameof(뽓뼆); }
        public static string 뽓뼇() { return nameof(뽓뼇); }
        public static string 뽓뼈() { return nameof(뽓뼈); }
        public static string 뽓뼉() { return nameof(뽓뼉); }
        public static string 뽓뼊() { return nameof(뽓뼊); }
        public static string 뽓뼋() { return nameof(뽓뼋); }
        public static string 뽓뼌() { return nameof(뽓뼌); }
        public static string 뽓뼍() { return nameof(뽓뼍); }
        public static string 뽓뼎() { return nameof(뽓뼎); }
        public static string 뽓뼏() { return nameof(뽓뼏); }
        public static string 뽓뼐() { return nameof(뽓뼐); }
        public static string 뽓뼑() { return nameof(뽓뼑); }
        public static string 뽓뼒() { return nameof(뽓뼒); }
        public static string 뽓뼓() { return nameof(뽓뼓); }
        public static string 뽓뼔() { return nameof(뽓뼔); }
        public static string 뽓뼕() { return nameof(뽓뼕); }
        public static string 뽓뼖() { return nameof(뽓뼖); }
        public static string 뽓뼗() { return nameof(뽓뼗); }
        public static string 뽓뼘() { return nameof(뽓뼘); }
        public static string 뽓뼙() { return nameof(뽓뼙); }
        public static string 뽓뼚() { return nameof(뽓뼚); }
        public static string 뽓뼛() { return nameof(뽓뼛); }
        public static string 뽓뼜() { return nameof(뽓뼜); }
        public static string 뽓뼝() { return nameof(뽓뼝); }
        public static string 뽓뼞() { return nameof(뽓뼞); }
        public static string 뽓뼟() { return nameof(뽓뼟); }
        public static string 뽓뼠() { return nameof(뽓뼠); }
        public static string 뽓뼡() { return nameof(뽓뼡); }
        public static string 뽓뼢() { return nameof(뽓뼢); }
        public static string 뽓뼣() { return nameof(뽓뼣); }
        public static string 뽓뼤() { return nameof(뽓뼤); }
        public static string 뽓뼥() { return nameof(뽓뼥); }
        public static string 뽓뼦() { return nameof(뽓뼦); }
        public static string 뽓뼧() { return nameof(뽓뼧); }
        public static string 뽓뼨() { return nameof(뽓뼨); }
        public static string 뽓뼩() { return nameof(뽓뼩); }
        public static string 뽓뼪() { return nameof(뽓뼪); }
        public static string 뽓뼫() { return nameof(뽓뼫); }
        public static string 뽓뼬() { return nameof(뽓뼬); }
        public static string 뽓뼭() { return nameof(뽓뼭); }
        public static string 뽓뼮() { return nameof(뽓뼮); }
        public static string 뽓뼯() { return nameof(뽓뼯); }
        public static string 뽓뼰() { return nameof(뽓뼰); }
        public static string 뽓뼱() { return nameof(뽓뼱); }
        public static string 뽓뼲() { return nameof(뽓뼲); }
        public static string 뽓뼳() { return nameof(뽓뼳); }
        public static string 뽓뼴() { return nameof(뽓뼴); }
        public static string 뽓뼵() { return nameof(뽓뼵); }
        public static string 뽓뼶() { return nameof(뽓뼶); }
        public static string 뽓뼷() { return nameof(뽓뼷); }
        public static string 뽓뼸() { return nameof(뽓뼸); }
        public static string 뽓뼹() { return nameof(뽓뼹); }
        public static string 뽓뼺() { return nameof(뽓뼺); }
        public static string 뽓뼼() { return nameof(뽓뼼); }
        public static string 뽓뼽() { return nameof(뽓뼽); }
        public static string 뽓뼾() { return nameof(뽓뼾); }
        public static string 뽓뼿() { return nameof(뽓뼿); }
        public static string 뽓뽀() { return nameof(뽓뽀); }
        public static string 뽓뽂() { return nameof(뽓뽂); }
        public static string 뽓뽃() { return nameof(뽓뽃); }
        public static string 뽓뽄() { return nameof(뽓뽄); }
        public static string 뽓뽅() { return nameof(뽓뽅); }
        public static string 뽓뽆() { return nameof(뽓뽆); }
        public static string 뽓뽇() { return nameof(뽓뽇); }
        public static string 뽓뽈() { return nameof(뽓뽈); }
        public static string 뽓뽉() { return nameof(뽓뽉); }
        public static string 뽓뽊() { return nameof(뽓뽊); }
        public static string 뽓뽋() { return nameof(뽓뽋); }
        public static string 뽓뽌() { return nameof(뽓뽌); }
        public static string 뽓뽍() { return nameof(뽓뽍); }
        public static string 뽓뽎() { return nameof(뽓뽎); }
        public static string 뽓뽏() { return nameof(뽓뽏); }
        public static string 뽓뽐() { return nameof(뽓뽐); }
        public static string 뽓뽑() { return nameof(뽓뽑); }
        public static string 뽓뽒() { return nameof(뽓뽒); }
        public static string 뽓뽓() { return nameof(뽓뽓); }
        public static string 뽓뽔() { return nameof(뽓뽔); }
        public static string 뽓뽕() { return nameof(뽓뽕); }
        public static string 뽓뽖() { return nameof(뽓뽖); }
        public static string 뽓뽘() { return nameof(뽓뽘); }
        public static string 뽓뽙() { return nameof(뽓뽙); }
        public static string 뽓뽚() { return nameof(뽓뽚); }
        public static string 뽓뽛() { return nameof(뽓뽛); }
        public static string 뽓뽜() { return nameof(뽓뽜); }
        public static string 뽓뽝() { return nameof(뽓뽝); }
        public static string 뽓뽞() { return nameof(뽓뽞); }
        public static string 뽓뽟() { return nameof(뽓뽟); }
        public static string 뽓뽠() { return nameof(뽓뽠); }
        public static string 뽔() { return nameof(뽔); }
        /// <summary>
        /// 53 methods beginning with 뽕, from "뽕" to "뽕뽟"; 뽕뽕() returns "뽕뽕".
        /// </summary>
        public static string 뽕() { return nameof(뽕); }
        public static string 뽕뻣() { return nameof(뽕뻣); }
        public static string 뽕뻨() { return nameof(뽕뻨); }
        public static string 뽕뻪() { return nameof(뽕뻪); }
        public static string 뽕뻫() { return nameof(뽕뻫); }
        public static string 뽕뻬() { return nameof(뽕뻬); }
        public static string 뽕뻭() { return nameof(뽕뻭); }
        public static string 뽕뻮() { return nameof(뽕뻮); }
        public static string 뽕뻱() { return nameof(뽕뻱); }
        public static string 뽕뻴() { return nameof(뽕뻴); }
        public static string 뽕뻷() { return nameof(뽕뻷); }
        public static string 뽕뻸() { return nameof(뽕뻸); }
        public static string 뽕뻼() { return nameof(뽕뻼); }
        public static string 뽕뼁() { return nameof(뽕뼁); }
        public static string 뽕뼂() { return nameof(뽕뼂); }
        public static string 뽕뼃() { return nameof(뽕뼃); }
        public static string 뽕뼄() { return nameof(뽕뼄); }
        public static string 뽕뼅() { return nameof(뽕뼅); }
        public static string 뽕뼇() { return nameof(뽕뼇); }
        public static string 뽕뼊() { return nameof(뽕뼊); }
        public static string 뽕뼍() { return nameof(뽕뼍); }
        public static string 뽕뼎() { return nameof(뽕뼎); }
        public static string 뽕뼑() { return nameof(뽕뼑); }
        public static string 뽕뼔() { return nameof(뽕뼔); }
        public static string 뽕뼕() { return nameof(뽕뼕); }
        public static string 뽕뼗() { return nameof(뽕뼗); }
        public static string 뽕뼝() { return nameof(뽕뼝); }
        public static string 뽕뼠() { return nameof(뽕뼠); }
        public static string 뽕뼢() { return nameof(뽕뼢); }
        public static string 뽕뼤() { return nameof(뽕뼤); }
        public static string 뽕뼧() { return nameof(뽕뼧); }
        public static string 뽕뼮() { return nameof(뽕뼮); }
        public static string 뽕뼯() { return nameof(뽕뼯); }
        public static string 뽕뼰() { return nameof(뽕뼰); }
        public static string 뽕뼴() { return nameof(뽕뼴); }
        public static string 뽕뼷() { return nameof(뽕뼷); }
        public static string 뽕뼹() { return nameof(뽕뼹); }
        public static string 뽕뼿() { return nameof(뽕뼿); }
        public static string 뽕뽁() { return nameof(뽕뽁); }
        public static string 뽕뽅() { return nameof(뽕뽅); }
        public static string 뽕뽆() { return nameof(뽕뽆); }
        public static string 뽕뽇() { return nameof(뽕뽇); }
        public static string 뽕뽈() { return nameof(뽕뽈); }
        public static string 뽕뽉() { return nameof(뽕뽉); }
        public static string 뽕뽊() { return nameof(뽕뽊); }
        public static string 뽕뽌() { return nameof(뽕뽌); }
        public static string 뽕뽎() { return nameof(뽕뽎); }
        public static string 뽕뽑() { return nameof(뽕뽑); }
        public static string 뽕뽕() { return nameof(뽕뽕); }
        public static string 뽕뽖() { return nameof(뽕뽖); }
        public static string 뽕뽛() { return nameof(뽕뽛); }
        public static string 뽕뽝() { return nameof(뽕뽝); }
        public static string 뽕뽟() { return nameof(뽕뽟); }
        public static string 뽖() { return nameof(뽖); }
        /// <summary>
        /// 27 methods starting with 뽗, from "뽗" to "뽗뽗".
        /// </summary>
        public static string 뽗() { return nameof(뽗); }
        public static string 뽗뻢() { return nameof(뽗뻢); }
        public static string 뽗뻥() { return nameof(뽗뻥); }
        public static string 뽗뻹() { return nameof(뽗뻹); }
        public static string 뽗뻻() { return nameof(뽗뻻); }
        public static string 뽗뼀() { return nameof(뽗뼀); }
        public static string 뽗뼉() { return nameof(뽗뼉); }
        public static string 뽗뼋() { return nameof(뽗뼋); }
        public static string 뽗뼚() { return nameof(뽗뼚); }
        public static string 뽗뼜() { return nameof(뽗뼜); }
        public static string 뽗뼞() { return nameof(뽗뼞); }
        public static string 뽗뼡() { return nameof(뽗뼡); }
        public static string 뽗뼦() { return nameof(뽗뼦); }
        public static string 뽗뼨() { return nameof(뽗뼨); }
        public static string 뽗뼪() { return nameof(뽗뼪); }
        public static string 뽗뼬() { return nameof(뽗뼬); }
        public static string 뽗뼭() { return nameof(뽗뼭); }
        public static string 뽗뼸() { return nameof(뽗뼸); }
        public static string 뽗뼻() { return nameof(뽗뼻); }
        public static string 뽗뼼() { return nameof(뽗뼼); }
        public static string 뽗뽁() { return nameof(뽗뽁); }
        public static string 뽗뽂() { return nameof(뽗뽂); }
        public static string 뽗뽄() { return nameof(뽗뽄); }
        public static string 뽗뽏() { return nameof(뽗뽏); }
        public static string 뽗뽒() { return nameof(뽗뽒); }
        public static string 뽗뽕() { return nameof(뽗뽕); }
        public static string 뽗뽗() { return nameof(뽗뽗); }
        /// <summary>
        /// 66 methods beginning with 뽘, from "뽘" to "뽘뽠".
        /// </summary>
        public static string 뽘() { return nameof(뽘); }
        public static string 뽘뻢() { return nameof(뽘뻢); }
        public static string 뽘뻣() { return nameof(뽘뻣); }
        public static string 뽘뻤() { return nameof(뽘뻤); }
        public static string 뽘뻦() { return nameof(뽘뻦); }
        public static string 뽘뻨() { return nameof(뽘뻨); }
        public static string 뽘뻪() { return nameof(뽘뻪); }
        public static string 뽘뻫() { return nameof(뽘뻫); }
        public static string 뽘뻭() { return nameof(뽘뻭); }
        public static string 뽘뻮() { return nameof(뽘뻮); }
        public static string 뽘뻱() { return nameof(뽘뻱); }
        public static string 뽘뻴() { return nameof(뽘뻴); }
        public static string 뽘뻵() { return nameof(뽘뻵); }
        public static string 뽘뻷() { return nameof(뽘뻷); }
        public static string 뽘뻸() { return nameof(뽘뻸); }
        public static string 뽘뻺() { return nameof(뽘뻺); }
        public static string 뽘뻼() { return nameof(뽘뻼); }
        public static string 뽘뼁() { return nameof(뽘뼁); }
        public static string 뽘뼂() { return nameof(뽘뼂); }
        public static string 뽘뼃() { return nameof(뽘뼃); }
        public static string 뽘뼄() { return nameof(뽘뼄); }
        public static string 뽘뼅() { return nameof(뽘뼅); }
        public static string 뽘뼇() { return nameof(뽘뼇); }
        public static string 뽘뼈() { return nameof(뽘뼈); }
        public static string 뽘뼎() { return nameof(뽘뼎); }
        public static string 뽘뼏() { return nameof(뽘뼏); }
        public static string 뽘뼑() { return nameof(뽘뼑); }
        public static string 뽘뼔() { return nameof(뽘뼔); }
        public static string 뽘뼕() { return nameof(뽘뼕); }
        public static string 뽘뼙() { return nameof(뽘뼙); }
        public static string 뽘뼝() { return nameof(뽘뼝); }
        public static string 뽘뼞() { return nameof(뽘뼞); }
        public static string 뽘뼟() { return nameof(뽘뼟); }
        public static string 뽘뼠() { return nameof(뽘뼠); }
        public static string 뽘뼢() { return nameof(뽘뼢); }
        public static string 뽘뼥() { return nameof(뽘뼥); }
        public static string 뽘뼧() { return nameof(뽘뼧); }
        public static string 뽘뼫() { return nameof(뽘뼫); }
        public static string 뽘뼬() { return nameof(뽘뼬); }
        public static string 뽘뼮() { return nameof(뽘뼮); }
        public static string 뽘뼯() { return nameof(뽘뼯); }
        public static string 뽘뼰() { return nameof(뽘뼰); }
        public static string 뽘뼲() { return nameof(뽘뼲); }
        public static string 뽘뼴() { return nameof(뽘뼴); }
        public static string 뽘뼷() { return nameof(뽘뼷); }
        public static string 뽘뼸() { return nameof(뽘뼸); }
        public static string 뽘뼹() { return nameof(뽘뼹); }
        public static string 뽘뼻() { return nameof(뽘뼻); }
        public static string 뽘뽀() { return nameof(뽘뽀); }
        public static string 뽘뽄() { return nameof(뽘뽄); }
        public static string 뽘뽅() { return nameof(뽘뽅); }
        public static string 뽘뽇() { return nameof(뽘뽇); }
        public static string 뽘뽈() { return nameof(뽘뽈); }
        public static string 뽘뽉() { return nameof(뽘뽉); }
        public static string 뽘뽊() { return nameof(뽘뽊); }
        public static string 뽘뽋() { return nameof(뽘뽋); }
        public static string 뽘뽌() { return nameof(뽘뽌); }
        public static string 뽘뽎() { return nameof(뽘뽎); }
        public static string 뽘뽏() { return nameof(뽘뽏); }
        public static string 뽘뽑() { return nameof(뽘뽑); }
        public static string 뽘뽖() { return nameof(뽘뽖); }
        public static string 뽘뽗() { return nameof(뽘뽗); }
        public static string 뽘뽛() { return nameof(뽘뽛); }
        public static string 뽘뽝() { return nameof(뽘뽝); }
        public static string 뽘뽟() { return nameof(뽘뽟); }
        public static string 뽘뽠() { return nameof(뽘뽠); }
        public static string 뽙() { return nameof(뽙); }
        /// <summary>
        /// 68 methods starting with 뽚, from "뽚" to "뽚뽞".
        /// </summary>
        public static string 뽚() { return nameof(뽚); }
        public static string 뽚뻡() { return nameof(뽚뻡); }
        public static string 뽚뻢() { return nameof(뽚뻢); }
        public static string 뽚뻥() { return nameof(뽚뻥); }
        public static string 뽚뻧() { return nameof(뽚뻧); }
        public static string 뽚뻮() { return nameof(뽚뻮); }
        public static string 뽚뻰() { return nameof(뽚뻰); }
        public static string 뽚뻵() { return nameof(뽚뻵); }
        public static string 뽚뻶() { return nameof(뽚뻶); }
        public static string 뽚뻸() { return nameof(뽚뻸); }
        public static string 뽚뻹() { return nameof(뽚뻹); }
        public static string 뽚뻻() { return nameof(뽚뻻); }
        public static string 뽚뻽() { return nameof(뽚뻽); }
        public static string 뽚뻾() { return nameof(뽚뻾); }
        public static string 뽚뻿() { return nameof(뽚뻿); }
        public static string 뽚뼀() { return nameof(뽚뼀); }
        public static string 뽚뼁() { return nameof(뽚뼁); }
        public static string 뽚뼂() { return nameof(뽚뼂); }
        public static string 뽚뼆() { return nameof(뽚뼆); }
        public static string 뽚뼇() { return nameof(뽚뼇); }
        public static string 뽚뼈() { return nameof(뽚뼈); }
        public static string 뽚뼉() { return nameof(뽚뼉); }
        public static string 뽚뼋() { return nameof(뽚뼋); }
        public static string 뽚뼌() { return nameof(뽚뼌); }
        public static string 뽚뼒() { return nameof(뽚뼒); }
        public static string 뽚뼓() { return nameof(뽚뼓); }
        public static string 뽚뼔() { return nameof(뽚뼔); }
        public static string 뽚뼕() { return nameof(뽚뼕); }
        public static string 뽚뼖() { return nameof(뽚뼖); }
        public static string 뽚뼘() { return nameof(뽚뼘); }
        public static string 뽚뼙() { return nameof(뽚뼙); }
        public static string 뽚뼚() { return nameof(뽚뼚); }
        public static string 뽚뼜() { return nameof(뽚뼜); }
        public static string 뽚뼞() { return nameof(뽚뼞); }
        public static string 뽚뼡() { return nameof(뽚뼡); }
        public static string 뽚뼢() { return nameof(뽚뼢); }
        public static string 뽚뼤() { return nameof(뽚뼤); }
        public static string 뽚뼥() { return nameof(뽚뼥); }
        public static string 뽚뼦() { return nameof(뽚뼦); }
        public static string 뽚뼨() { return nameof(뽚뼨); }
        public static string 뽚뼩() { return nameof(뽚뼩); }
        public static string 뽚뼪() { return nameof(뽚뼪); }
        public static string 뽚뼬() { return nameof(뽚뼬); }
        public static string 뽚뼭() { return nameof(뽚뼭); }
        public static string 뽚뼳() { return nameof(뽚뼳); }
        public static string 뽚뼷() { return nameof(뽚뼷); }
        public static string 뽚뼸() { return nameof(뽚뼸); }
        public static string 뽚뼻() { return nameof(뽚뼻); }
        public static string 뽚뼼() { return nameof(뽚뼼); }
        public static string 뽚뼽() { return nameof(뽚뼽); }
        public static string 뽚뼾() { return nameof(뽚뼾); }
        public static string 뽚뽁() { return nameof(뽚뽁); }
        public static string 뽚뽂() { return nameof(뽚뽂); }
        public static string 뽚뽃() { return nameof(뽚뽃); }
        public static string 뽚뽄() { return nameof(뽚뽄); }
        public static string 뽚뽈() { return nameof(뽚뽈); }
        public static string 뽚뽊() { return nameof(뽚뽊); }
        public static string 뽚뽌() { return nameof(뽚뽌); }
        public static string 뽚뽏() { return nameof(뽚뽏); }
        public static string 뽚뽐() { return nameof(뽚뽐); }
        public static string 뽚뽒() { return nameof(뽚뽒); }
        public static string 뽚뽓() { return nameof(뽚뽓); }
        public static string 뽚뽔() { return nameof(뽚뽔); }
        public static string 뽚뽕() { return nameof(뽚뽕); }
        public static string 뽚뽗() { return nameof(뽚뽗); }
        public static string 뽚뽘() { return nameof(뽚뽘); }
        public static string 뽚뽚() { return nameof(뽚뽚); }
        public static string 뽚뽞() { return nameof(뽚뽞); }
        /// <summary>
        /// Six one-syllable methods, 뽛 through 뽠, close the class; 뽠() returns "뽠".
        /// </summary>
        public static string 뽛() { return nameof(뽛); }
        public static string 뽜() { return nameof(뽜); }
        public static string 뽝() { return nameof(뽝); }
        public static string 뽞() { return nameof(뽞); }
        public static string 뽟() { return nameof(뽟); }
        public static string 뽠() { return nameof(뽠); }
    }
}
