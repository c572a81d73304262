namespace TalveVo
{
    /// <summary>
    /// The hidden strings that CiscoFinesseApp.WallboardHttpServer.cs reads as <c>50.Quilt()</c>, <c>12.Holocene()</c> ...: an
    /// accessor called on a number. Their data and decoder are not in the code, and none is written: each
    /// gives a token, its own name followed by the number it is called on, so that <c>12.Holocene()</c> and
    /// <c>11.Holocene()</c> stay two tokens, as a.eg.es keeps "String" + n apart. A token equals itself and
    /// nothing from outside.
    /// </summary>
    internal static class NumberedStrings
    {
        /// <summary>
        /// The token is the method's own name, taken by nameof, followed by n in decimal. So
        /// 12.Holocene() gives "Holocene12" and 0.Quilt() gives "Quilt0". Because nameof follows
        /// the method name, renaming an accessor changes every token it returns, and a token kept
        /// from before the rename no longer equals the new one.
        /// </summary>
        internal static string AHAA(this int n) { return nameof(AHAA) + n; }
        internal static string Ammunition(this int n) { return nameof(Ammunition) + n; }
        internal static string Anthrax(this int n) { return nameof(Anthrax) + n; }
        internal static string Castle(this int n) { return nameof(Castle) + n; }
        internal static string Characteristic(this int n) { return nameof(Characteristic) + n; }
        internal static string Compass(this int n) { return nameof(Compass) + n; }
        internal static string Competition(this int n) { return nameof(Competition) + n; }
        internal static string Composer(this int n) { return nameof(Composer) + n; }
        internal static string Composition(this int n) { return nameof(Composition) + n; }
        internal static string Dandelion(this int n) { return nameof(Dandelion) + n; }
        internal static string DaylightSaving(this int n) { return nameof(DaylightSaving) + n; }
        internal static string DevaSlip(this int n) { return nameof(DevaSlip) + n; }
        internal static string Digit(this int n) { return nameof(Digit) + n; }
        internal static string Ecology(this int n) { return nameof(Ecology) + n; }
        internal static string Elephant(this int n) { return nameof(Elephant) + n; }
        internal static string Estimation(this int n) { return nameof(Estimation) + n; }
        internal static string Fascinated(this int n) { return nameof(Fascinated) + n; }
        internal static string Friction(this int n) { return nameof(Friction) + n; }
        internal static string Gem(this int n) { return nameof(Gem) + n; }
        internal static string Glacier(this int n) { return nameof(Glacier) + n; }
        internal static string Harbor(this int n) { return nameof(Harbor) + n; }
        internal static string Hatred(this int n) { return nameof(Hatred) + n; }
        internal static string Hawthorn(this int n) { return nameof(Hawthorn) + n; }
        /// <summary>
        /// No accessor name holds a digit, so for n of zero or more a token splits into exactly one
        /// name and one number. Two calls give equal tokens only when both the accessor and n are
        /// the same. For example, 12.Holocene() and 1.Holocene() give "Holocene12" and "Holocene1",
        /// which never meet.
        /// </summary>
        internal static string Holocene(this int n) { return nameof(Holocene) + n; }
        internal static string Horror(this int n) { return nameof(Horror) + n; }
        internal static string Horse(this int n) { return nameof(Horse) + n; }
        internal static string IStotope(this int n) { return nameof(IStotope) + n; }
        internal static string Illumination(this int n) { return nameof(Illumination) + n; }
        internal static string Impetus(this int n) { return nameof(Impetus) + n; }
        internal static string Inauguration(this int n) { return nameof(Inauguration) + n; }
        internal static string Incident(this int n) { return nameof(Incident) + n; }
        internal static string India(this int n) { return nameof(India) + n; }
        internal static string Ineptitude(this int n) { return nameof(Ineptitude) + n; }
        internal static string Intelligent(this int n) { return nameof(Intelligent) + n; }
        internal static string Intended(this int n) { return nameof(Intended) + n; }
        internal static string Iodine(this int n) { return nameof(Iodine) + n; }
        internal static string Lantern(this int n) { return nameof(Lantern) + n; }
        internal static string Lattice(this int n) { return nameof(Lattice) + n; }
        internal static string Lisp(this int n) { return nameof(Lisp) + n; }
        internal static string Markdown(this int n) { return nameof(Markdown) + n; }
        internal static string Meadow(this int n) { return nameof(Meadow) + n; }
        internal static string Meridian(this int n) { return nameof(Meridian) + n; }
        internal static string Minus(this int n) { return nameof(Minus) + n; }
        internal static string Monastery(this int n) { return nameof(Monastery) + n; }
        internal static string Mystery(this int n) { return nameof(Mystery) + n; }
        internal static string Nebula(this int n) { return nameof(Nebula) + n; }
        internal static string Nemesis(this int n) { return nameof(Nemesis) + n; }
        internal static string New(this int n) { return nameof(New) + n; }
        internal static string Opinion(this int n) { return nameof(Opinion) + n; }
        internal static string Optics(this int n) { return nameof(Optics) + n; }
        internal static string Option(this int n) { return nameof(Option) + n; }
        internal static string Orchard(this int n) { return nameof(Orchard) + n; }
        internal static string Paneling(this int n) { return nameof(Paneling) + n; }
        internal static string Parent(this int n) { return nameof(Parent) + n; }
        internal static string Pebble(this int n) { return nameof(Pebble) + n; }
        internal static string Poetic(this int n) { return nameof(Poetic) + n; }
        internal static string PostalZone(this int n) { return nameof(PostalZone) + n; }
        internal static string Project(this int n) { return nameof(Project) + n; }
        internal static string Quarry(this int n) { return nameof(Quarry) + n; }
        internal static string Questionable(this int n) { return nameof(Questionable) + n; }
        internal static string Quilt(this int n) { return nameof(Quilt) + n; }
        internal static string Ragtime(this int n) { return nameof(Ragtime) + n; }
        internal static string Retrospective(this int n) { return nameof(Retrospective) + n; }
        internal static string Roman(this int n) { return nameof(Roman) + n; }
        internal static string ShootingStar(this int n) { return nameof(ShootingStar) + n; }
        internal static string Sparrow(this int n) { return nameof(Sparrow) + n; }
        internal static string Spinoff(this int n) { return nameof(Spinoff) + n; }
        internal static string Stump(this int n) { return nameof(Stump) + n; }
        internal static string Supernova(this int n) { return nameof(Supernova) + n; }
        internal static string Technology(this int n) { return nameof(Technology) + n; }
        internal static string Thimble(this int n) { return nameof(Thimble) + n; }
        internal static string Trampoline(this int n) { return nameof(Trampoline) + n; }
        /// <summary>
        /// A new accessor has to keep this shape, returning nameof of itself plus n. Its name must
        /// contain no digit, or its tokens could equal tokens from another accessor.
        /// </summary>
        internal static string Zealous(this int n) { return nameof(Zealous) + n; }
    }
}
