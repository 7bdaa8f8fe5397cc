/*
 * Word-class symbols are numbered implicitly from The at 0; no member sets a value or aliases
 * another, and there is no Count, so each name has its own distinct value.
 */
namespace GameLibrary
{
    public enum PartOfSpeech
    {
        The,
        Of,
        Land,
        Kingdom,

        ProperNoun,

        GenericNoun,

        Noun_Singular,
        Noun_Plural,
        Noun,

        The_Noun,

        ActionNoun_Singular,
        ActionNoun_Plural,
        ActionNoun,

        Compound_Noun_Singular,
        Compound_Noun_Plural,

        Compound_ActionNoun_Singular,
        Compound_ActionNoun_Plural,

        Adjective,

        Verb,
        Verb_SimplePresent,
        Verb_SimplePast,
        Verb_PastParticiple,
        Verb_PresentParticiple,
        Compound_Verb_PresentParticiple,
    }
}
