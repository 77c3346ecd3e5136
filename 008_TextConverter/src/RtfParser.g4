// Parser grammar of RtfParser.cs, rebuilt from its rules, labels and token vocabulary.
parser grammar RtfParser;

options { tokenVocab = RtfLexer; }

textDocument
    : plaintext = plainTextDocument compileUnit                              # foundPlainText
    | RTFSTART rtfComponents += rtfComponent* compileUnit GroupEnd           # foundRtf
    ;

plainTextDocument
    : Plaintext+
    ;

rtfComponent
    : textComponent = rtfText                                                # foundRtfText
    | group = rtfGroup                                                       # foundRtfGroup
    ;

rtfGroup
    : GroupStart groupName = ControlWord controls += ControlWord* rtfComponents += rtfComponent* GroupEnd
    ;

rtfText
    : textComponents += rtfTextComponent+
    ;

rtfTextComponent
    : text = Text
    | linebreak = Linebreak
    | tabstopp = Tabstop
    | escaped = Escaped
    | unicodeEscaped = UnicodeEscaped
    | decimalEscaped = DecimalEscaped
    | ControlWord
    ;

compileUnit
    : EOF
    ;
