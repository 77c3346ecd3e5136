using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

public partial class DatanormParser : Parser
{
    /// <summary>
    /// Parses an optional letter, then fifteen fields each preceded by a token of type 2, then
    /// compileUnit. Every field may be empty, and an empty field leaves its list empty.
    /// </summary>
    [RuleVersion(0)]
    public V5_DateBasedManualSelectionSurchargeRecordContext v5_DateBasedManualSelectionSurchargeRecord()
    {
        // Context and State are read before EnterRule, so the new context links to its caller and
        // to the state that invoked it.
        V5_DateBasedManualSelectionSurchargeRecordContext _localctx = new V5_DateBasedManualSelectionSurchargeRecordContext(Context, State);
        EnterRule(_localctx, 72, RULE_v5_DateBasedManualSelectionSurchargeRecord);
        int _la;
        int _alt;
        try
        {
            EnterOuterAlt(_localctx, 1);
            {
                // State records the current position for error reporting. Sync lets the error
                // strategy deal with stray tokens before the decision instead of failing deeper
                // inside a field.
                State = 3143;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                // The letter is optional and never repeated, so _field01 ends up with zero or one
                // entry.
                if (_la == 5)
                {
                    {
                        State = 3142; _localctx._letter = letter();
                        _localctx._field01.Add(_localctx._letter);
                    }
                }

                // The separator is required even when the neighbouring fields are empty. If it is
                // missing, Match tries single-token recovery and otherwise throws into the catch
                // block below.
                State = 3145; Match(2);
                State = 3151;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                // 122 is binary 1111010, so token types 1, 3, 4, 5 and 6 can start a string. Type
                // 2 cannot, which is why a string field stops at the next separator. The ~0x3f
                // test keeps _la within 0 to 63. C# masks a long shift count to six bits, so
                // without it type 65 would test bit 1 and EOF (-1) would test bit 63.
                if (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0))
                {
                    {
                        State = 3147;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        // The if above makes the field optional. The do-while then takes one or
                        // more strings, so together the field holds zero or more.
                        do
                        {
                            {
                                {
                                    // _string is replaced on every pass. _field02 is the only
                                    // place all of them are kept.
                                    State = 3146; _localctx._string = @string();
                                    _localctx._field02.Add(_localctx._string);
                                }
                            }
                            State = 3149;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0));
                    }
                }

                State = 3153; Match(2);
                State = 3159;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0))
                {
                    {
                        State = 3155;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3154; _localctx._string = @string();
                                    _localctx._field03.Add(_localctx._string);
                                }
                            }
                            State = 3157;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0));
                    }
                }

                State = 3161; Match(2);
                State = 3167;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                // Digit-or-space fields start with token type 1 or 4. Both types also start a
                // string (bits 1 and 4 of 122), so the field's position decides which list a token
                // lands in, not the token type.
                if (_la == 1 || _la == 4)
                {
                    {
                        State = 3163;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3162; _localctx._digitorspace = digitorspace();
                                    _localctx._field04.Add(_localctx._digitorspace);
                                }
                            }
                            State = 3165;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (_la == 1 || _la == 4);
                    }
                }

                State = 3169; Match(2);
                State = 3175;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0))
                {
                    {
                        State = 3171;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3170; _localctx._string = @string();
                                    _localctx._field05.Add(_localctx._string);
                                }
                            }
                            State = 3173;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0));
                    }
                }

                State = 3177; Match(2);
                State = 3183;
                ErrorHandler.Sync(this);
                // A stringWithSemicolon may start with token type 2 (the 126 mask in
                // v5_DimensionRecord has bit 2 set). One token of lookahead therefore cannot tell
                // field content from the next separator. AdaptivePredict looks further ahead: 1
                // enters the field, and any other result leaves _field06 empty.
                switch (Interpreter.AdaptivePredict(TokenStream, 756, Context))
                {
                    case 1:
                        {
                            State = 3179;
                            ErrorHandler.Sync(this);
                            // _alt starts at 1 because the prediction above has already chosen to
                            // enter, so the body runs at least once.
                            _alt = 1;
                            do
                            {
                                switch (_alt)
                                {
                                    case 1:
                                        {
                                            {
                                                State = 3178; _localctx._stringWithSemicolon = stringWithSemicolon();
                                                _localctx._field06.Add(_localctx._stringWithSemicolon);
                                            }
                                        }
                                        break;
                                    default:
                                        throw new NoViableAltException(this);
                                }
                                State = 3181;
                                ErrorHandler.Sync(this);
                                // After each match the prediction runs again. 1 takes another
                                // stringWithSemicolon, while 2 or INVALID_ALT_NUMBER ends the
                                // field so the separator match below runs next.
                                _alt = Interpreter.AdaptivePredict(TokenStream, 755, Context);
                            } while (_alt != 2 && _alt != global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER);
                        }
                        break;
                }
                State = 3185; Match(2);
                State = 3191;
                ErrorHandler.Sync(this);
                switch (Interpreter.AdaptivePredict(TokenStream, 758, Context))
                {
                    case 1:
                        {
                            State = 3187;
                            ErrorHandler.Sync(this);
                            _alt = 1;
                            do
                            {
                                switch (_alt)
                                {
                                    case 1:
                                        {
                                            {
                                                State = 3186; _localctx._stringWithSemicolon = stringWithSemicolon();
                                                _localctx._field07.Add(_localctx._stringWithSemicolon);
                                            }
                                        }
                                        break;
                                    default:
                                        throw new NoViableAltException(this);
                                }
                                State = 3189;
                                ErrorHandler.Sync(this);
                                // Same exit rule as for _field06: 2 or INVALID_ALT_NUMBER leaves
                                // _field07 and returns to the separator match.
                                _alt = Interpreter.AdaptivePredict(TokenStream, 757, Context);
                            } while (_alt != 2 && _alt != global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER);
                        }
                        break;
                }
                State = 3193; Match(2);
                State = 3199;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (_la == 1 || _la == 4)
                {
                    {
                        State = 3195;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3194; _localctx._digitorspace = digitorspace();
                                    _localctx._field08.Add(_localctx._digitorspace);
                                }
                            }
                            State = 3197;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (_la == 1 || _la == 4);
                    }
                }

                State = 3201; Match(2);
                State = 3207;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0))
                {
                    {
                        State = 3203;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3202; _localctx._string = @string();
                                    _localctx._field09.Add(_localctx._string);
                                }
                            }
                            State = 3205;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0));
                    }
                }

                State = 3209; Match(2);
                State = 3215;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (_la == 1 || _la == 4)
                {
                    {
                        State = 3211;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3210; _localctx._digitorspace = digitorspace();
                                    _localctx._field10.Add(_localctx._digitorspace);
                                }
                            }
                            State = 3213;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (_la == 1 || _la == 4);
                    }
                }

                State = 3217; Match(2);
                State = 3223;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (_la == 1 || _la == 4)
                {
                    {
                        State = 3219;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3218; _localctx._digitorspace = digitorspace();
                                    _localctx._field11.Add(_localctx._digitorspace);
                                }
                            }
                            State = 3221;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (_la == 1 || _la == 4);
                    }
                }

                State = 3225; Match(2);
                State = 3231;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (_la == 1 || _la == 4)
                {
                    {
                        State = 3227;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3226; _localctx._digitorspace = digitorspace();
                                    _localctx._field12.Add(_localctx._digitorspace);
                                }
                            }
                            State = 3229;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (_la == 1 || _la == 4);
                    }
                }

                State = 3233; Match(2);
                State = 3239;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (_la == 1 || _la == 4)
                {
                    {
                        State = 3235;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3234; _localctx._digitorspace = digitorspace();
                                    _localctx._field13.Add(_localctx._digitorspace);
                                }
                            }
                            State = 3237;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (_la == 1 || _la == 4);
                    }
                }

                State = 3241; Match(2);
                State = 3247;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (_la == 1 || _la == 4)
                {
                    {
                        State = 3243;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3242; _localctx._digitorspace = digitorspace();
                                    _localctx._field14.Add(_localctx._digitorspace);
                                }
                            }
                            State = 3245;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (_la == 1 || _la == 4);
                    }
                }

                State = 3249; Match(2);
                State = 3255;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (_la == 1 || _la == 4)
                {
                    {
                        State = 3251;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3250; _localctx._digitorspace = digitorspace();
                                    _localctx._field15.Add(_localctx._digitorspace);
                                }
                            }
                            State = 3253;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (_la == 1 || _la == 4);
                    }
                }

                State = 3257; Match(2);
                State = 3263;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (_la == 1 || _la == 4)
                {
                    {
                        State = 3259;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3258; _localctx._digitorspace = digitorspace();
                                    _localctx._field16.Add(_localctx._digitorspace);
                                }
                            }
                            State = 3261;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (_la == 1 || _la == 4);
                    }
                }

                // compileUnit closes the record and is called directly after the last field, with
                // no separator in between.
                State = 3265; compileUnit();
            }
        }
        catch (RecognitionException re)
        {
            // On a RecognitionException the error is stored on the context, reported and recovered
            // from, and the context is still returned. Lists for fields after the failure stay
            // empty, so callers check exception rather than catching one.
            _localctx.exception = re;
            ErrorHandler.ReportError(this, re);
            ErrorHandler.Recover(this, re);
        }
        finally
        {
            // ExitRule sits in finally so the context is popped even when an exception other than
            // RecognitionException escapes. This keeps the parser's context stack in step with the
            // call stack.
            ExitRule();
        }
        return _localctx;
    }

    /// <summary>
    /// Parses an optional letter, then two string fields, one stringWithSemicolon field and one
    /// digit-or-space field, each after a token of type 2, then compileUnit.
    /// </summary>
    [RuleVersion(0)]
    public V5_DeletionOrArticleNumberChangeRecordContext v5_DeletionOrArticleNumberChangeRecord()
    {
        V5_DeletionOrArticleNumberChangeRecordContext _localctx = new V5_DeletionOrArticleNumberChangeRecordContext(Context, State);
        EnterRule(_localctx, 74, RULE_v5_DeletionOrArticleNumberChangeRecord);
        int _la;
        int _alt;
        try
        {
            EnterOuterAlt(_localctx, 1);
            {
                State = 3268;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                // Zero or one letter, as in the other record rules.
                if (_la == 5)
                {
                    {
                        State = 3267; _localctx._letter = letter();
                        _localctx._field01.Add(_localctx._letter);
                    }
                }

                State = 3270; Match(2);
                State = 3276;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0))
                {
                    {
                        State = 3272;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3271; _localctx._string = @string();
                                    _localctx._field02.Add(_localctx._string);
                                }
                            }
                            State = 3274;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0));
                    }
                }

                State = 3278; Match(2);
                State = 3284;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0))
                {
                    {
                        State = 3280;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3279; _localctx._string = @string();
                                    _localctx._field03.Add(_localctx._string);
                                }
                            }
                            State = 3282;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0));
                    }
                }

                State = 3286; Match(2);
                State = 3292;
                ErrorHandler.Sync(this);
                // The next separator may also start a stringWithSemicolon, so entry and exit are
                // predicted rather than read from one token.
                switch (Interpreter.AdaptivePredict(TokenStream, 783, Context))
                {
                    case 1:
                        {
                            State = 3288;
                            ErrorHandler.Sync(this);
                            _alt = 1;
                            do
                            {
                                switch (_alt)
                                {
                                    case 1:
                                        {
                                            {
                                                State = 3287; _localctx._stringWithSemicolon = stringWithSemicolon();
                                                _localctx._field04.Add(_localctx._stringWithSemicolon);
                                            }
                                        }
                                        break;
                                    default:
                                        throw new NoViableAltException(this);
                                }
                                State = 3290;
                                ErrorHandler.Sync(this);
                                _alt = Interpreter.AdaptivePredict(TokenStream, 782, Context);
                            } while (_alt != 2 && _alt != global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER);
                        }
                        break;
                }
                State = 3294; Match(2);
                State = 3300;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                // _field05 is the last field before compileUnit. An empty field here leaves
                // _digitorspace null.
                if (_la == 1 || _la == 4)
                {
                    {
                        State = 3296;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3295; _localctx._digitorspace = digitorspace();
                                    _localctx._field05.Add(_localctx._digitorspace);
                                }
                            }
                            State = 3298;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (_la == 1 || _la == 4);
                    }
                }

                State = 3302; compileUnit();
            }
        }
        catch (RecognitionException re)
        {
            // A failure in any field skips the rest of the fields and compileUnit, but ExitRule
            // still runs.
            _localctx.exception = re;
            ErrorHandler.ReportError(this, re);
            ErrorHandler.Recover(this, re);
        }
        finally
        {
            ExitRule();
        }
        return _localctx;
    }

    /// <summary>
    /// Parses an optional letter, then string, string, digit-or-space, string, stringWithSemicolon
    /// and stringWithSemicolon fields, each after a token of type 2, then compileUnit.
    /// </summary>
    [RuleVersion(0)]
    public V5_DimensionRecordContext v5_DimensionRecord()
    {
        V5_DimensionRecordContext _localctx = new V5_DimensionRecordContext(Context, State);
        EnterRule(_localctx, 76, RULE_v5_DimensionRecord);
        int _la;
        int _alt;
        try
        {
            EnterOuterAlt(_localctx, 1);
            {
                State = 3305;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (_la == 5)
                {
                    {
                        State = 3304; _localctx._letter = letter();
                        _localctx._field01.Add(_localctx._letter);
                    }
                }

                State = 3307; Match(2);
                State = 3313;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0))
                {
                    {
                        State = 3309;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3308; _localctx._string = @string();
                                    _localctx._field02.Add(_localctx._string);
                                }
                            }
                            State = 3311;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0));
                    }
                }

                State = 3315; Match(2);
                State = 3321;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0))
                {
                    {
                        State = 3317;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3316; _localctx._string = @string();
                                    _localctx._field03.Add(_localctx._string);
                                }
                            }
                            State = 3319;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0));
                    }
                }

                State = 3323; Match(2);
                State = 3329;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (_la == 1 || _la == 4)
                {
                    {
                        State = 3325;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3324; _localctx._digitorspace = digitorspace();
                                    _localctx._field04.Add(_localctx._digitorspace);
                                }
                            }
                            State = 3327;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (_la == 1 || _la == 4);
                    }
                }

                State = 3331; Match(2);
                State = 3337;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                if (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0))
                {
                    {
                        State = 3333;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3332; _localctx._string = @string();
                                    _localctx._field05.Add(_localctx._string);
                                }
                            }
                            State = 3335;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (((_la & ~0x3f) == 0 && ((1L << _la) & 122L) != 0));
                    }
                }

                State = 3339; Match(2);
                State = 3345;
                ErrorHandler.Sync(this);
                // _field06 is followed by a separator, so like the other stringWithSemicolon
                // fields it needs full prediction.
                switch (Interpreter.AdaptivePredict(TokenStream, 796, Context))
                {
                    case 1:
                        {
                            State = 3341;
                            ErrorHandler.Sync(this);
                            _alt = 1;
                            do
                            {
                                switch (_alt)
                                {
                                    case 1:
                                        {
                                            {
                                                State = 3340; _localctx._stringWithSemicolon = stringWithSemicolon();
                                                _localctx._field06.Add(_localctx._stringWithSemicolon);
                                            }
                                        }
                                        break;
                                    default:
                                        throw new NoViableAltException(this);
                                }
                                State = 3343;
                                ErrorHandler.Sync(this);
                                _alt = Interpreter.AdaptivePredict(TokenStream, 795, Context);
                            } while (_alt != 2 && _alt != global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER);
                        }
                        break;
                }
                State = 3347; Match(2);
                State = 3353;
                ErrorHandler.Sync(this);
                _la = TokenStream.LA(1);
                // 126 is binary 1111110, which covers token types 1 to 6, and type 2 is accepted
                // here. No separator follows _field07, so one token decides entry. The loop then
                // keeps taking stringWithSemicolon while the next token is anywhere in 1 to 6,
                // type 2 included.
                if (((_la & ~0x3f) == 0 && ((1L << _la) & 126L) != 0))
                {
                    {
                        State = 3349;
                        ErrorHandler.Sync(this);
                        _la = TokenStream.LA(1);
                        do
                        {
                            {
                                {
                                    State = 3348; _localctx._stringWithSemicolon = stringWithSemicolon();
                                    _localctx._field07.Add(_localctx._stringWithSemicolon);
                                }
                            }
                            State = 3351;
                            ErrorHandler.Sync(this);
                            _la = TokenStream.LA(1);
                        } while (((_la & ~0x3f) == 0 && ((1L << _la) & 126L) != 0));
                    }
                }

                // The loop above runs while the next token is of type 1 to 6, so compileUnit
                // starts at the first token outside that range.
                State = 3355; compileUnit();
            }
        }
        catch (RecognitionException re)
        {
            // As in the other record rules, the partly filled context is returned with exception
            // set, and _field07 may be empty because of the failure rather than the input.
            _localctx.exception = re;
            ErrorHandler.ReportError(this, re);
            ErrorHandler.Recover(this, re);
        }
        finally
        {
            ExitRule();
        }
        return _localctx;
    }
}
