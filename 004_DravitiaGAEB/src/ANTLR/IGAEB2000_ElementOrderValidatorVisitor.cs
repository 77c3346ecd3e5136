namespace Dravitia.GAEB.ANTLR {
            using Antlr4.Runtime.Misc;
using System;  using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="GAEB2000_ElementOrderValidatorParser"/>.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.CLSCompliant(false)]
public interface IGAEB2000_ElementOrderValidatorVisitor<Result> : IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_GAEB"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_GAEB([NotNull] GAEB2000_ElementOrderValidatorParser.Element_GAEBContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_GAEBInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_GAEBInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_GAEBInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_PrjInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_PrjInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_PrjInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_ZusText"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_ZusText([NotNull] GAEB2000_ElementOrderValidatorParser.Element_ZusTextContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Vergabe"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Vergabe([NotNull] GAEB2000_ElementOrderValidatorParser.Element_VergabeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_VergabeInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_VergabeInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_VergabeInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_NaInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_NaInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_NaInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_InstHaltInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_InstHaltInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_InstHaltInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_RahmVertInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_RahmVertInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_RahmVertInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_AG"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_AG([NotNull] GAEB2000_ElementOrderValidatorParser.Element_AGContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Adresse"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Adresse([NotNull] GAEB2000_ElementOrderValidatorParser.Element_AdresseContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KatZuord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KatZuord([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KatZuordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Bank"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Bank([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BankContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Bedarfstraeger"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Bedarfstraeger([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BedarfstraegerContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_AN"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_AN([NotNull] GAEB2000_ElementOrderValidatorParser.Element_ANContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_BG"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_BG([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BGContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_AusfOrt"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_AusfOrt([NotNull] GAEB2000_ElementOrderValidatorParser.Element_AusfOrtContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_BenachOrt"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_BenachOrt([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BenachOrtContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_LV"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_LV([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LVContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_LVInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_LVInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LVInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_LVGlied"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_LVGlied([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LVGliedContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Hinweis"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Hinweis([NotNull] GAEB2000_ElementOrderValidatorParser.Element_HinweisContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Beschreibung"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Beschreibung([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BeschreibungContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_STLBBau"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_STLBBau([NotNull] GAEB2000_ElementOrderValidatorParser.Element_STLBBauContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_AusfBeschr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_AusfBeschr([NotNull] GAEB2000_ElementOrderValidatorParser.Element_AusfBeschrContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_LVBereich"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_LVBereich([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LVBereichContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Position"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Position([NotNull] GAEB2000_ElementOrderValidatorParser.Element_PositionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Mengensplit"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Mengensplit([NotNull] GAEB2000_ElementOrderValidatorParser.Element_MengensplitContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Aufmass"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Aufmass([NotNull] GAEB2000_ElementOrderValidatorParser.Element_AufmassContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_UnterBeschr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_UnterBeschr([NotNull] GAEB2000_ElementOrderValidatorParser.Element_UnterBeschrContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Produkt"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Produkt([NotNull] GAEB2000_ElementOrderValidatorParser.Element_ProduktContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Artikel"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Artikel([NotNull] GAEB2000_ElementOrderValidatorParser.Element_ArtikelContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_ZuschlPosition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_ZuschlPosition([NotNull] GAEB2000_ElementOrderValidatorParser.Element_ZuschlPositionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_LosGr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_LosGr([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LosGrContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_LohnAend"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_LohnAend([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LohnAendContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_BauVertragInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_BauVertragInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BauVertragInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_EFB_Preis1a"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_EFB_Preis1a([NotNull] GAEB2000_ElementOrderValidatorParser.Element_EFB_Preis1aContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KalkLohn1a"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KalkLohn1a([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KalkLohn1aContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Zuschlag1a"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Zuschlag1a([NotNull] GAEB2000_ElementOrderValidatorParser.Element_Zuschlag1aContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Angebot1a"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Angebot1a([NotNull] GAEB2000_ElementOrderValidatorParser.Element_Angebot1aContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_EFB_Preis1b"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_EFB_Preis1b([NotNull] GAEB2000_ElementOrderValidatorParser.Element_EFB_Preis1bContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Angebot1b"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Angebot1b([NotNull] GAEB2000_ElementOrderValidatorParser.Element_Angebot1bContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KalkLohn1b"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KalkLohn1b([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KalkLohn1bContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_EFB_Preis1c"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_EFB_Preis1c([NotNull] GAEB2000_ElementOrderValidatorParser.Element_EFB_Preis1cContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_VLohn1c"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_VLohn1c([NotNull] GAEB2000_ElementOrderValidatorParser.Element_VLohn1cContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Zuschlag1c"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Zuschlag1c([NotNull] GAEB2000_ElementOrderValidatorParser.Element_Zuschlag1cContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Angebot1c"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Angebot1c([NotNull] GAEB2000_ElementOrderValidatorParser.Element_Angebot1cContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_EFB_Preis1d"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_EFB_Preis1d([NotNull] GAEB2000_ElementOrderValidatorParser.Element_EFB_Preis1dContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_VLohn1d"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_VLohn1d([NotNull] GAEB2000_ElementOrderValidatorParser.Element_VLohn1dContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Angebot1d"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Angebot1d([NotNull] GAEB2000_ElementOrderValidatorParser.Element_Angebot1dContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_EFB_Preis2"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_EFB_Preis2([NotNull] GAEB2000_ElementOrderValidatorParser.Element_EFB_Preis2Context context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Rechnung"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Rechnung([NotNull] GAEB2000_ElementOrderValidatorParser.Element_RechnungContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_ReInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_ReInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_ReInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_LVKatalog"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_LVKatalog([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LVKatalogContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_LVKatInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_LVKatInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LVKatInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Katalog"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Katalog([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KatalogContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KatMeEinheit"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KatMeEinheit([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KatMeEinheitContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KatWaehrung"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KatWaehrung([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KatWaehrungContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KatKtr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KatKtr([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KatKtrContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KatLB"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KatLB([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KatLBContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KatGlied"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KatGlied([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KatGliedContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_LBGruppe"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_LBGruppe([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LBGruppeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KatKgr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KatKgr([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KatKgrContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KgrGruppe"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KgrGruppe([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KgrGruppeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KatLkt"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KatLkt([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KatLktContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_LktGruppe"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_LktGruppe([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LktGruppeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KatDIN277"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KatDIN277([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KatDIN277Context context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_DIN277Gruppe"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_DIN277Gruppe([NotNull] GAEB2000_ElementOrderValidatorParser.Element_DIN277GruppeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KostErm"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KostErm([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KostErmContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KEInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KEInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KEInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KEGlied"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KEGlied([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KEGliedContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KEBereich"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KEBereich([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KEBereichContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KEElement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KEElement([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KEElementContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.helper_KEElement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitHelper_KEElement([NotNull] GAEB2000_ElementOrderValidatorParser.Helper_KEElementContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_TeilLstRef"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_TeilLstRef([NotNull] GAEB2000_ElementOrderValidatorParser.Element_TeilLstRefContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Raumbuch"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Raumbuch([NotNull] GAEB2000_ElementOrderValidatorParser.Element_RaumbuchContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_RaumInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_RaumInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_RaumInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_RaumGlied"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_RaumGlied([NotNull] GAEB2000_ElementOrderValidatorParser.Element_RaumGliedContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Lokalitaet"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Lokalitaet([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LokalitaetContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Ablaufplanung"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Ablaufplanung([NotNull] GAEB2000_ElementOrderValidatorParser.Element_AblaufplanungContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_PlanInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_PlanInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_PlanInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Kalendarium"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Kalendarium([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KalendariumContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Tagestyp"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Tagestyp([NotNull] GAEB2000_ElementOrderValidatorParser.Element_TagestypContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Kalender"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Kalender([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KalenderContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_KalPeriode"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_KalPeriode([NotNull] GAEB2000_ElementOrderValidatorParser.Element_KalPeriodeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Bibliothek"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Bibliothek([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BibliothekContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_BibGlied"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_BibGlied([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BibGliedContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_BibGruppe"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_BibGruppe([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BibGruppeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_ExtDatZuord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_ExtDatZuord([NotNull] GAEB2000_ElementOrderValidatorParser.Element_ExtDatZuordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Vorgang"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Vorgang([NotNull] GAEB2000_ElementOrderValidatorParser.Element_VorgangContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_VorgangInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_VorgangInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_VorgangInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Termin"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Termin([NotNull] GAEB2000_ElementOrderValidatorParser.Element_TerminContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_VBibZuord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_VBibZuord([NotNull] GAEB2000_ElementOrderValidatorParser.Element_VBibZuordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_LVPosZuord"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_LVPosZuord([NotNull] GAEB2000_ElementOrderValidatorParser.Element_LVPosZuordContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Abhaengigkeit"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Abhaengigkeit([NotNull] GAEB2000_ElementOrderValidatorParser.Element_AbhaengigkeitContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Restriktion"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Restriktion([NotNull] GAEB2000_ElementOrderValidatorParser.Element_RestriktionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_ZusatzInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_ZusatzInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_ZusatzInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_Bestellung"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_Bestellung([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BestellungContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_BestInfo"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_BestInfo([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BestInfoContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_BestLieferant"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_BestLieferant([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BestLieferantContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_BestKunde"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_BestKunde([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BestKundeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_BestLieferort"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_BestLieferort([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BestLieferortContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.element_BestPosition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitElement_BestPosition([NotNull] GAEB2000_ElementOrderValidatorParser.Element_BestPositionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="GAEB2000_ElementOrderValidatorParser.compileUnit"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitCompileUnit([NotNull] GAEB2000_ElementOrderValidatorParser.CompileUnitContext context);
}
}
