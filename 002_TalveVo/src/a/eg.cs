namespace a {
    internal partial class eg {

        /// <summary>
        /// Returns er[4678] when that slot is not null; only a null slot reaches es(4678, 163169,
        /// 28). An empty string is not null, so it is returned as it is.
        /// </summary>
        public static string String4678() {
            return er[4678] ?? es(4678, 163169, 28);
        }

        /// <summary>
        /// The first argument of every call matches the method number and the er index, and the
        /// three must stay in step. This entry starts at 163197, which is 163169 + 28 from
        /// String4678.
        /// </summary>
        public static string String4679() {
            return er[4679] ?? es(4679, 163197, 3);
        }

        /// <summary>
        /// Each call's second argument is the previous call's second argument plus its third, so
        /// the runs sit end to end with no gap and no overlap.
        /// </summary>
        public static string String4680() {
            return er[4680] ?? es(4680, 163200, 4);
        }

        public static string String4681() {
            return er[4681] ?? es(4681, 163204, 3);
        }

        public static string String4682() {
            return er[4682] ?? es(4682, 163207, 6);
        }

        public static string String4683() {
            return er[4683] ?? es(4683, 163213, 6);
        }

        public static string String4684() {
            return er[4684] ?? es(4684, 163219, 7);
        }

        public static string String4685() {
            return er[4685] ?? es(4685, 163226, 9);
        }

        public static string String4686() {
            return er[4686] ?? es(4686, 163235, 3);
        }

        public static string String4687() {
            return er[4687] ?? es(4687, 163238, 5);
        }

        public static string String4688() {
            return er[4688] ?? es(4688, 163243, 10);
        }

        public static string String4689() {
            return er[4689] ?? es(4689, 163253, 12);
        }

        public static string String4690() {
            return er[4690] ?? es(4690, 163265, 11);
        }

        public static string String4691() {
            return er[4691] ?? es(4691, 163276, 7);
        }

        public static string String4692() {
            return er[4692] ?? es(4692, 163283, 8);
        }

        public static string String4693() {
            return er[4693] ?? es(4693, 163291, 4);
        }

        public static string String4694() {
            return er[4694] ?? es(4694, 163295, 8);
        }

        public static string String4695() {
            return er[4695] ?? es(4695, 163303, 11);
        }

        public static string String4696() {
            return er[4696] ?? es(4696, 163314, 8);
        }

        public static string String4697() {
            return er[4697] ?? es(4697, 163322, 7);
        }

        public static string String4698() {
            return er[4698] ?? es(4698, 163329, 4);
        }

        public static string String4699() {
            return er[4699] ?? es(4699, 163333, 11);
        }

        public static string String4700() {
            return er[4700] ?? es(4700, 163344, 8);
        }

        public static string String4701() {
            return er[4701] ?? es(4701, 163352, 7);
        }

        public static string String4702() {
            return er[4702] ?? es(4702, 163359, 7);
        }

        public static string String4703() {
            return er[4703] ?? es(4703, 163366, 4);
        }

        public static string String4704() {
            return er[4704] ?? es(4704, 163370, 4);
        }

        public static string String4705() {
            return er[4705] ?? es(4705, 163374, 8);
        }

        public static string String4706() {
            return er[4706] ?? es(4706, 163382, 12);
        }

        public static string String4707() {
            return er[4707] ?? es(4707, 163394, 8);
        }

        public static string String4708() {
            return er[4708] ?? es(4708, 163402, 10);
        }

        public static string String4709() {
            return er[4709] ?? es(4709, 163412, 13);
        }

        public static string String4710() {
            return er[4710] ?? es(4710, 163425, 11);
        }

        /// <summary>
        /// 163436 + 15 = 163451, which is where String4712 starts. Changing a third argument here
        /// would mean moving every later second argument by the same amount to keep the chain.
        /// </summary>
        public static string String4711() {
            return er[4711] ?? es(4711, 163436, 15);
        }

        public static string String4712() {
            return er[4712] ?? es(4712, 163451, 19);
        }

        public static string String4713() {
            return er[4713] ?? es(4713, 163470, 26);
        }

        public static string String4714() {
            return er[4714] ?? es(4714, 163496, 26);
        }

        public static string String4715() {
            return er[4715] ?? es(4715, 163522, 17);
        }

        public static string String4716() {
            return er[4716] ?? es(4716, 163539, 15);
        }

        public static string String4717() {
            return er[4717] ?? es(4717, 163554, 14);
        }

        public static string String4718() {
            return er[4718] ?? es(4718, 163568, 17);
        }

        public static string String4719() {
            return er[4719] ?? es(4719, 163585, 27);
        }

        /// <summary>
        /// 163585 + 27 from String4719 gives 163612. This entry's 74 carries the next start to
        /// 163686.
        /// </summary>
        public static string String4720() {
            return er[4720] ?? es(4720, 163612, 74);
        }

        /// <summary>
        /// 163686 + 89 = 163775, the start used by String4722.
        /// </summary>
        public static string String4721() {
            return er[4721] ?? es(4721, 163686, 89);
        }

        public static string String4722() {
            return er[4722] ?? es(4722, 163775, 72);
        }

        public static string String4723() {
            return er[4723] ?? es(4723, 163847, 36);
        }

        public static string String4724() {
            return er[4724] ?? es(4724, 163883, 66);
        }

        public static string String4725() {
            return er[4725] ?? es(4725, 163949, 42);
        }

        public static string String4726() {
            return er[4726] ?? es(4726, 163991, 35);
        }

        public static string String4727() {
            return er[4727] ?? es(4727, 164026, 45);
        }

        public static string String4728() {
            return er[4728] ?? es(4728, 164071, 44);
        }

        public static string String4729() {
            return er[4729] ?? es(4729, 164115, 49);
        }

        public static string String4730() {
            return er[4730] ?? es(4730, 164164, 48);
        }

        public static string String4731() {
            return er[4731] ?? es(4731, 164212, 46);
        }

        public static string String4732() {
            return er[4732] ?? es(4732, 164258, 45);
        }

        public static string String4733() {
            return er[4733] ?? es(4733, 164303, 41);
        }

        public static string String4734() {
            return er[4734] ?? es(4734, 164344, 47);
        }

        public static string String4735() {
            return er[4735] ?? es(4735, 164391, 40);
        }

        public static string String4736() {
            return er[4736] ?? es(4736, 164431, 51);
        }

        public static string String4737() {
            return er[4737] ?? es(4737, 164482, 57);
        }

        public static string String4738() {
            return er[4738] ?? es(4738, 164539, 50);
        }

        public static string String4739() {
            return er[4739] ?? es(4739, 164589, 41);
        }

        public static string String4740() {
            return er[4740] ?? es(4740, 164630, 40);
        }

        public static string String4741() {
            return er[4741] ?? es(4741, 164670, 39);
        }

        public static string String4742() {
            return er[4742] ?? es(4742, 164709, 38);
        }

        public static string String4743() {
            return er[4743] ?? es(4743, 164747, 32);
        }

        public static string String4744() {
            return er[4744] ?? es(4744, 164779, 71);
        }

        public static string String4745() {
            return er[4745] ?? es(4745, 164850, 31);
        }

        public static string String4746() {
            return er[4746] ?? es(4746, 164881, 47);
        }

        public static string String4747() {
            return er[4747] ?? es(4747, 164928, 38);
        }

        public static string String4748() {
            return er[4748] ?? es(4748, 164966, 36);
        }

        public static string String4749() {
            return er[4749] ?? es(4749, 165002, 33);
        }

        public static string String4750() {
            return er[4750] ?? es(4750, 165035, 39);
        }

        public static string String4751() {
            return er[4751] ?? es(4751, 165074, 32);
        }

        public static string String4752() {
            return er[4752] ?? es(4752, 165106, 49);
        }

        public static string String4753() {
            return er[4753] ?? es(4753, 165155, 62);
        }

        public static string String4754() {
            return er[4754] ?? es(4754, 165217, 65);
        }

        /// <summary>
        /// 165282 + 83 = 165365, so String4756 starts there, and its 14 then gives 165379.
        /// </summary>
        public static string String4755() {
            return er[4755] ?? es(4755, 165282, 83);
        }

        public static string String4756() {
            return er[4756] ?? es(4756, 165365, 14);
        }

        public static string String4757() {
            return er[4757] ?? es(4757, 165379, 31);
        }

        public static string String4758() {
            return er[4758] ?? es(4758, 165410, 55);
        }

        public static string String4759() {
            return er[4759] ?? es(4759, 165465, 47);
        }

        public static string String4760() {
            return er[4760] ?? es(4760, 165512, 39);
        }

        public static string String4761() {
            return er[4761] ?? es(4761, 165551, 45);
        }

        public static string String4762() {
            return er[4762] ?? es(4762, 165596, 38);
        }

        public static string String4763() {
            return er[4763] ?? es(4763, 165634, 32);
        }

        public static string String4764() {
            return er[4764] ?? es(4764, 165666, 45);
        }

        public static string String4765() {
            return er[4765] ?? es(4765, 165711, 48);
        }

        public static string String4766() {
            return er[4766] ?? es(4766, 165759, 66);
        }

        public static string String4767() {
            return er[4767] ?? es(4767, 165825, 15);
        }

        public static string String4768() {
            return er[4768] ?? es(4768, 165840, 9);
        }

        public static string String4769() {
            return er[4769] ?? es(4769, 165849, 45);
        }

        public static string String4770() {
            return er[4770] ?? es(4770, 165894, 40);
        }

        public static string String4771() {
            return er[4771] ?? es(4771, 165934, 46);
        }

        public static string String4772() {
            return er[4772] ?? es(4772, 165980, 26);
        }

        public static string String4773() {
            return er[4773] ?? es(4773, 166006, 38);
        }

        public static string String4774() {
            return er[4774] ?? es(4774, 166044, 31);
        }

        public static string String4775() {
            return er[4775] ?? es(4775, 166075, 49);
        }

        public static string String4776() {
            return er[4776] ?? es(4776, 166124, 55);
        }

        public static string String4777() {
            return er[4777] ?? es(4777, 166179, 48);
        }

        public static string String4778() {
            return er[4778] ?? es(4778, 166227, 48);
        }

        public static string String4779() {
            return er[4779] ?? es(4779, 166275, 54);
        }

        public static string String4780() {
            return er[4780] ?? es(4780, 166329, 47);
        }

        public static string String4781() {
            return er[4781] ?? es(4781, 166376, 42);
        }

        public static string String4782() {
            return er[4782] ?? es(4782, 166418, 48);
        }

        public static string String4783() {
            return er[4783] ?? es(4783, 166466, 41);
        }

        public static string String4784() {
            return er[4784] ?? es(4784, 166507, 46);
        }

        public static string String4785() {
            return er[4785] ?? es(4785, 166553, 52);
        }

        public static string String4786() {
            return er[4786] ?? es(4786, 166605, 45);
        }

        public static string String4787() {
            return er[4787] ?? es(4787, 166650, 39);
        }

        public static string String4788() {
            return er[4788] ?? es(4788, 166689, 45);
        }

        public static string String4789() {
            return er[4789] ?? es(4789, 166734, 38);
        }

        public static string String4790() {
            return er[4790] ?? es(4790, 166772, 33);
        }

        public static string String4791() {
            return er[4791] ?? es(4791, 166805, 39);
        }

        public static string String4792() {
            return er[4792] ?? es(4792, 166844, 32);
        }

        /// <summary>
        /// A short run among longer ones: 166876 + 9 = 166885 for String4794.
        /// </summary>
        public static string String4793() {
            return er[4793] ?? es(4793, 166876, 9);
        }

        public static string String4794() {
            return er[4794] ?? es(4794, 166885, 7);
        }

        public static string String4795() {
            return er[4795] ?? es(4795, 166892, 15);
        }

        public static string String4796() {
            return er[4796] ?? es(4796, 166907, 15);
        }

        public static string String4797() {
            return er[4797] ?? es(4797, 166922, 12);
        }

        public static string String4798() {
            return er[4798] ?? es(4798, 166934, 12);
        }

        public static string String4799() {
            return er[4799] ?? es(4799, 166946, 10);
        }

        public static string String4800() {
            return er[4800] ?? es(4800, 166956, 5);
        }

        public static string String4801() {
            return er[4801] ?? es(4801, 166961, 8);
        }

        public static string String4802() {
            return er[4802] ?? es(4802, 166969, 32);
        }

        public static string String4803() {
            return er[4803] ?? es(4803, 167001, 21);
        }

        public static string String4804() {
            return er[4804] ?? es(4804, 167022, 30);
        }

        public static string String4805() {
            return er[4805] ?? es(4805, 167052, 19);
        }

        public static string String4806() {
            return er[4806] ?? es(4806, 167071, 49);
        }

        public static string String4807() {
            return er[4807] ?? es(4807, 167120, 38);
        }

        public static string String4808() {
            return er[4808] ?? es(4808, 167158, 4);
        }

        /// <summary>
        /// This is the largest third argument in this file, 102. String4810 starts at 167162 + 102
        /// = 167264.
        /// </summary>
        public static string String4809() {
            return er[4809] ?? es(4809, 167162, 102);
        }

        public static string String4810() {
            return er[4810] ?? es(4810, 167264, 36);
        }

        public static string String4811() {
            return er[4811] ?? es(4811, 167300, 10);
        }

        /// <summary>
        /// 167310 + 82 = 167392, the start of String4813.
        /// </summary>
        public static string String4812() {
            return er[4812] ?? es(4812, 167310, 82);
        }

        public static string String4813() {
            return er[4813] ?? es(4813, 167392, 18);
        }

        public static string String4814() {
            return er[4814] ?? es(4814, 167410, 28);
        }

        public static string String4815() {
            return er[4815] ?? es(4815, 167438, 48);
        }

        public static string String4816() {
            return er[4816] ?? es(4816, 167486, 48);
        }

        public static string String4817() {
            return er[4817] ?? es(4817, 167534, 65);
        }

        /// <summary>
        /// String4818 to String4821 take 2, 2, 1 and 1, starting at 167599, 167601, 167603 and
        /// 167604. String4822 then begins at 167605.
        /// </summary>
        public static string String4818() {
            return er[4818] ?? es(4818, 167599, 2);
        }

        public static string String4819() {
            return er[4819] ?? es(4819, 167601, 2);
        }

        public static string String4820() {
            return er[4820] ?? es(4820, 167603, 1);
        }

        public static string String4821() {
            return er[4821] ?? es(4821, 167604, 1);
        }

        public static string String4822() {
            return er[4822] ?? es(4822, 167605, 57);
        }

        public static string String4823() {
            return er[4823] ?? es(4823, 167662, 4);
        }

        public static string String4824() {
            return er[4824] ?? es(4824, 167666, 7);
        }

        public static string String4825() {
            return er[4825] ?? es(4825, 167673, 13);
        }

        public static string String4826() {
            return er[4826] ?? es(4826, 167686, 12);
        }

        public static string String4827() {
            return er[4827] ?? es(4827, 167698, 7);
        }

        public static string String4828() {
            return er[4828] ?? es(4828, 167705, 6);
        }

        public static string String4829() {
            return er[4829] ?? es(4829, 167711, 11);
        }

        public static string String4830() {
            return er[4830] ?? es(4830, 167722, 52);
        }

        public static string String4831() {
            return er[4831] ?? es(4831, 167774, 10);
        }

        public static string String4832() {
            return er[4832] ?? es(4832, 167784, 51);
        }

        public static string String4833() {
            return er[4833] ?? es(4833, 167835, 49);
        }

        public static string String4834() {
            return er[4834] ?? es(4834, 167884, 48);
        }

        public static string String4835() {
            return er[4835] ?? es(4835, 167932, 12);
        }

        public static string String4836() {
            return er[4836] ?? es(4836, 167944, 9);
        }

        public static string String4837() {
            return er[4837] ?? es(4837, 167953, 10);
        }

        public static string String4838() {
            return er[4838] ?? es(4838, 167963, 11);
        }

        public static string String4839() {
            return er[4839] ?? es(4839, 167974, 17);
        }

        public static string String4840() {
            return er[4840] ?? es(4840, 167991, 45);
        }

        public static string String4841() {
            return er[4841] ?? es(4841, 168036, 45);
        }

        public static string String4842() {
            return er[4842] ?? es(4842, 168081, 62);
        }

        public static string String4843() {
            return er[4843] ?? es(4843, 168143, 54);
        }

        public static string String4844() {
            return er[4844] ?? es(4844, 168197, 63);
        }

        public static string String4845() {
            return er[4845] ?? es(4845, 168260, 13);
        }

        public static string String4846() {
            return er[4846] ?? es(4846, 168273, 7);
        }

        public static string String4847() {
            return er[4847] ?? es(4847, 168280, 5);
        }

        public static string String4848() {
            return er[4848] ?? es(4848, 168285, 9);
        }

        public static string String4849() {
            return er[4849] ?? es(4849, 168294, 4);
        }

        public static string String4850() {
            return er[4850] ?? es(4850, 168298, 10);
        }

        public static string String4851() {
            return er[4851] ?? es(4851, 168308, 6);
        }

        public static string String4852() {
            return er[4852] ?? es(4852, 168314, 46);
        }

        public static string String4853() {
            return er[4853] ?? es(4853, 168360, 65);
        }

        public static string String4854() {
            return er[4854] ?? es(4854, 168425, 64);
        }

        public static string String4855() {
            return er[4855] ?? es(4855, 168489, 65);
        }

        public static string String4856() {
            return er[4856] ?? es(4856, 168554, 49);
        }

        public static string String4857() {
            return er[4857] ?? es(4857, 168603, 48);
        }

        public static string String4858() {
            return er[4858] ?? es(4858, 168651, 46);
        }

        /// <summary>
        /// This is the last entry here. The chain ends at 168697 + 45 = 168742, so the methods in
        /// this file cover 5573 positions from 163169.
        /// </summary>
        public static string String4859() {
            return er[4859] ?? es(4859, 168697, 45);
        }
    }
}
