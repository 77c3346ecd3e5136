// Lexer for RtfParser.g4, rebuilt from the token vocabulary of RtfParser.cs.
// Input that does not start with "{\rtf" is plain text; RTF is read in mode RTF. Groups that hold no
// text of the document (font, colour and style tables, document info and every {\* ...} group) are
// skipped whole, nested groups included, in mode IGNORE.
lexer grammar RtfLexer;

// The token types in the order of the parser's vocabulary
tokens {
    RTFSTART, IgnoreGroupStart, GroupStart, GroupEnd, Tabstop, Linebreak, DecimalEscaped, ControlWord,
    Whitespace, Escaped, UnicodeEscaped, NonPrintable, Text, ASCII_NON_PRINTABLE_Plain, Plaintext,
    IgnoreGroupNewStart, IgnoreGroupEnd, IgnoreChar
}

RTFSTART : '{\\rtf' [0-9]* ' '? -> mode(RTF) ;

ASCII_NON_PRINTABLE_Plain : NONPRINTABLE_CHAR+ -> skip ;

// A plain text may start with '{', but not with "{\rtf", which is longer and so wins as RTFSTART
Plaintext
    : ( ~[{\u0000-\u0008\u000B\u000C\u000E-\u001F\u007F] | '{' ~[\\\u0000-\u0008\u000B\u000C\u000E-\u001F\u007F] ) ~[\u0000-\u0008\u000B\u000C\u000E-\u001F\u007F]*
    | '{'
    ;

mode RTF;

IgnoreGroupStart : '{' ( '\\*' | '\\fonttbl' | '\\colortbl' | '\\stylesheet' | '\\info' ) -> pushMode(IGNORE), skip ;

GroupStart : '{' ' '* ;

GroupEnd : '}' ;

Tabstop : '\\tab' ' '? ;

// A backslash before a line break is a paragraph mark as well
Linebreak : ( '\\par' | '\\line' ) ' '? | '\\' '\r'? '\n' ;

// \uN with its optional delimiter and the one fallback character (\uc1) that readers of Unicode skip
DecimalEscaped : '\\u' '-'? [0-9]+ ' '? ( '\\\'' HEX HEX | ~[\\{}\r\n] )? ;

// The space that ends a control word belongs to it
ControlWord : '\\' [a-zA-Z]+ ( '-'? [0-9]+ )? ' '? ;

// Line breaks in RTF source are not part of the text
Whitespace : [\r\n]+ -> skip ;

Escaped : '\\' [\\{}] ;

UnicodeEscaped : '\\\'' HEX HEX ;

// Control symbols such as \~ \- \_ \* and control characters
NonPrintable : ( '\\' ~[a-zA-Z\\{}'\r\n] | NONPRINTABLE_CHAR ) -> skip ;

Text : ~[\\{}\r\n\u0000-\u0008\u000B\u000C\u000E-\u001F\u007F]+ ;

mode IGNORE;

IgnoreGroupNewStart : '{' -> pushMode(IGNORE), skip ;

IgnoreGroupEnd : '}' -> popMode, skip ;

IgnoreChar : ( '\\' . | ~[\\{}] )+ -> skip ;

fragment HEX : [0-9a-fA-F] ;

fragment NONPRINTABLE_CHAR : [\u0000-\u0008\u000B\u000C\u000E-\u001F\u007F] ;
