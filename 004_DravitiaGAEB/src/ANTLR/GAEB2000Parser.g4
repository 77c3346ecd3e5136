// Parser of the GAEB 2000 file format, rebuilt from the generated GAEB2000Parser (same ATN).
parser grammar GAEB2000Parser;

options { tokenVocab = GAEB2000Lexer; }

langtextSingle
  : langtext compileUnit # FoundSingleLangtext
  ;

root
  : gaebStart=element compileUnit # FoundRoot
  ;

element
  : definition=ElementBegin (element | field)* ElementEnd # FoundElement
  ;

field
  : definition=Declarator content=fieldValue? EndField # FoundField
  | lang=langtext # FoundLangtext
  ;

langtext
  : definition=LangtextDecl content=fieldValue? EndField
  ;

fieldValue
  : Value+
  ;

compileUnit
  : EOF
  ;
