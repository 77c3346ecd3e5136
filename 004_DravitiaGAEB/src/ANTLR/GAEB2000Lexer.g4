// Lexer of the GAEB 2000 file format: elements #begin[Name] ... #end[Name], fields [Name]content[end].
// Inside a field content square brackets are doubled (Gaeb2000CharacterEncoder), so [end] ends it.
// Rebuilt for GAEB2000Parser (token types ElementBegin=1 ... Value=8).
lexer grammar GAEB2000Lexer;

ElementBegin : '#begin[' ~[\]\r\n]* ']' ;
ElementEnd : '#end[' ~[\]\r\n]* ']' ;
LangtextDecl : '[Langtext]' -> pushMode(FIELD) ;
Declarator : '[' ~[[\]\r\n]* ']' -> pushMode(FIELD) ;
Other : . -> skip ;
WS : [ \t\r\n]+ -> skip ;

mode FIELD;

EndField : '[end]' -> popMode ;
Value : ( ~'[' | '[[' )+ | '[' ;
