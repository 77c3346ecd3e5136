// Text additions in the plain text of GAEB 2000 long texts, as Gaeb2000PlainTextAdditionReader reads them:
//   [TA12 heading "body" tail]   addition 12 filled in by the buyer (TA) or [TB12 ...] by the bidder (TB);
//   without quotes the whole content is the body. Other bracketed text stays plain text.
grammar GAEB2000PlainTextTextAdditions;

text
  : (plainText | brackets | textAddition)* EOF
  ;

plainText
  : (Text | Digit | WS | Quote | Close)+
  ;

brackets
  : Open (Text | Digit | WS | Quote)* Close
  | (BuyerAddition | BidderAddition) ((Text | WS | Quote) (Text | Digit | WS | Quote)*)? Close
  ;

textAddition
  : (buyer=BuyerAddition | BidderAddition) identifier+=Digit+ WS? content=textAdditionContent Close
  ;

textAdditionContent
  : heading=textAdditionText? Quote body=textAdditionBody Quote tail=textAdditionText?
  | body=textAdditionBody
  ;

textAdditionText
  : (Text | Digit | WS)+
  ;

textAdditionBody
  : (Text | Digit | WS)*
  ;

BuyerAddition : '[TA' ;
BidderAddition : '[TB' ;
Open : '[' ;
Close : ']' ;
Quote : '"' ;
Digit : [0-9] ;
WS : [ \t\r\n]+ ;
Text : ~[[\]"0-9 \t\r\n]+ ;
