/*
 * Builds and parses IQP text frames for quotes and subscriptions. CreateFrame turns a
 * QuoteFrameData or SubscribtionFrameData into a pipe-separated line ending in CRLF. ProcessStream
 * reads one character at a time. A leading "0|" or a leading "id;value" pair takes the quote path,
 * which collects id and value units into _QuoteData. Any other leading field takes the
 * subscription path, which fills _SubscribeData. At end of line, OnNewFrame is raised with a
 * clone. InitStateMachine must run before ResetStateMachine or ProcessStream, because it creates
 * the objects they fill.
 */
using System;
using System.Text;
using System.Globalization;
using System.Collections.ObjectModel;

/// <summary>
/// All framing related to IQP .Net Version Implementation
/// </summary>

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class IqpFramingQuote : FramingStuffs, IFraming
    {
        #region Local Type/Enum Definitions

        /// <summary>
        /// The first four states parse a quote frame, the last three a subscription frame.
        /// </summary>
        private enum eReceiveQuoteState
        {
            rsQuoteCode,
            rsQuoteCodeValue,
            rsQuoteFieldId,
            rsQuoteFieldValue,
            
            rsSubscribeStock,
            rsSubscribeFieldCount,
            rsSubscribeField,
        }

        #endregion

        #region Local Class Variables

        eReceiveQuoteState _quote_state = eReceiveQuoteState.rsQuoteCode;
        /// <summary>
        /// _first_field holds the leading field and then each subscription token;
        /// _first_field_value holds the value after a leading ';'.
        /// </summary>
        string _first_field, _first_field_value;
        QuoteFrameData _QuoteData;
        QuoteEventArgs _QuoteEArgs;

        SubscribtionFrameData _SubscribeData;
        
        #endregion

        #region Local Method Variables

        /// <summary>
        /// Number of units added to _QuoteData.QuoteData; the unit being filled sits at field_ctr -
        /// 1.
        /// </summary>
        int field_ctr = 0;

        #endregion

        #region IFraming Members

        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        public IFramingData FramingData
        {
            get
            {
                return _QuoteData;
            }
            set
            {
                // Throws InvalidCastException for a non-null value of another IFramingData type.
                _QuoteData = (QuoteFrameData)value;
            }
        }

        public void InitStateMachine()
        {
            _QuoteData = new QuoteFrameData();
            _QuoteEArgs = new QuoteEventArgs(_QuoteData);

            _SubscribeData = new SubscribtionFrameData();
        }

        public void ResetStateMachine()
        {
            // Returns both paths to their start: parsing begins again in rsQuoteCode with empty
            // scratch text and no collected units or subscriptions.
            _QuoteData.Clear();
            _quote_state = eReceiveQuoteState.rsQuoteCode;
            field_ctr = 0;
            _first_field = "";
            _first_field_value = "";


            _SubscribeData.Clear();
        }

        #endregion

        #region IFramingTransmit Members

        public string CreateFrame(IFramingData frameData)
        {
            string _tempdata;

            if (frameData is QuoteFrameData)
            {
                QuoteFrameData _framedata = (QuoteFrameData)frameData;
                // Quote frames add "|id;value" per unit, e.g. units (5, "100") and (6, "200") give
                // "IQP|1|0|5;100|6;200" plus CRLF.
                _tempdata = "IQP|1|0";

                for (int qq = 0; qq < _framedata.QuoteData.Count; qq++)
                {
                    _tempdata += '|';
                    _tempdata += _framedata.QuoteData[qq].FieldId;
                    _tempdata += ';';
                    _tempdata += _framedata.QuoteData[qq].FieldValue;
                }
            }
            else if (frameData is SubscribtionFrameData)
            {
                SubscribtionFrameData _framedata = (SubscribtionFrameData)frameData;
                // Layout is header, stock count, ';'-joined stocks, field count, ';'-joined field
                // ids; stocks "A","B" with fields 1 and 5 give "IQP|1|2|A;B|2|1;5" plus CRLF.
                _tempdata = SubscribtionFrameData.Header;

                _tempdata += '|';
                _tempdata += _framedata.StockId.Count.ToString(CultureInfo.InvariantCulture);

                _tempdata += '|';
                for (int ww = 0; ww < _framedata.StockId.Count; ww++)
                {
                    if (ww != 0)
                        _tempdata += ';';
                    _tempdata += _framedata.StockId[ww];
                }

                _tempdata += '|';
                _tempdata += _framedata.FieldId.Count.ToString(CultureInfo.InvariantCulture);
                _tempdata += '|';
                for (int www = 0; www < _framedata.FieldId.Count; www++)
                {
                    if (www != 0)
                        _tempdata += ';';
                    EnumQuoteFieldIdCode tempcode = _framedata.FieldId[www];
                    // Field ids go out as their underlying integer values, not enum names.
                    _tempdata += Convert.ToInt32(tempcode, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                }

            }
            else
                return "";

            // Only quote and subscription frames reach here; any other type has already returned
            // an empty string without CRLF.
            _tempdata += "\r\n";
            return _tempdata;
        }
        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            // The int argument is not used; the text frame is encoded as UTF-8.
            return Encoding.UTF8.GetBytes(CreateFrame(frameData));
        }
        #endregion

        #region IFramingReceive Members

        public bool ProcessStream(char dataByte)
        {
            // A '\r' counts only in the two value-reading states; anywhere else it is skipped and
            // false is returned.
            if ((dataByte == '\r') &&
                (_quote_state != eReceiveQuoteState.rsQuoteFieldValue) && (_quote_state != eReceiveQuoteState.rsSubscribeField))
                return false;

            switch (_quote_state)
            {
                case eReceiveQuoteState.rsSubscribeStock:
                    // Stock codes are split on ';' and the list ends at '|'; SubscribeStock's
                    // false result for duplicates, nulls or a full list is ignored.
                    if (dataByte == ';')
                    {
                        _SubscribeData.SubscribeStock(_first_field);
                        _first_field = "";
                    }
                    else if (dataByte == '|')
                    {
                        _SubscribeData.SubscribeStock(_first_field);
                        _first_field = "";
                        _quote_state = eReceiveQuoteState.rsSubscribeFieldCount;
                    }
                    else
                        _first_field += dataByte;
                    break;
                case eReceiveQuoteState.rsSubscribeFieldCount:  // here assume count is not work
                    if (dataByte == '|')
                    {
                        _quote_state = eReceiveQuoteState.rsSubscribeField;
                        _first_field = "";
                    }
                    else
                        _first_field += dataByte;
                    break;
                case eReceiveQuoteState.rsSubscribeField:
                    // The '\r' adds the last field id and raises a clone, so later changes to
                    // _SubscribeData do not reach handlers. Empty or non-numeric id text makes
                    // Convert.ToInt32 throw FormatException. Example: "1|AAA;BBB|2|5;6\r"
                    // subscribes AAA and BBB with fields 5 and 6.
                    if (dataByte == '\r')
                    {
                        _SubscribeData.SubscribeField((EnumQuoteFieldIdCode)Convert.ToInt32(_first_field, CultureInfo.InvariantCulture));
                        _first_field = "";

                        if (OnNewFrame != null)
                            OnNewFrame(this, new SubscribtionEventArgs(_SubscribeData.Clone()));
                        return false;
                    }
                    else if (dataByte == ';')
                    {
                        _SubscribeData.SubscribeField((EnumQuoteFieldIdCode)Convert.ToInt32(_first_field, CultureInfo.InvariantCulture));
                        _first_field = "";
                    }
                    else
                        _first_field += dataByte;
                    break;
                case eReceiveQuoteState.rsQuoteCode:
                    if (dataByte == '|')
                    {
                        // A leading "0" starts the quote path with an empty unit; e.g.
                        // "0|5;100|6;200\r" yields units (5, "100") and (6, "200"). Any other
                        // leading text is a subscription.
                        if (_first_field == "0")
                        {
                            _quote_state = eReceiveQuoteState.rsQuoteFieldId;
                            field_ctr++;
                            _QuoteData.QuoteData.Add(new QuoteUnitData());
                        }
                        else
                        {
                            _quote_state = eReceiveQuoteState.rsSubscribeStock;
                            _first_field = "";
                        }
                    }
                    else if (dataByte == ';')
                    {
                        // A ';' means the leading text is a field id whose value follows.
                        _quote_state = eReceiveQuoteState.rsQuoteCodeValue;
                    }
                    else
                    {
                        _first_field += dataByte;
                    }
                    break;
                case eReceiveQuoteState.rsQuoteCodeValue:
                    // The pair becomes the first unit, and if its id is "0" its value also becomes
                    // Code; e.g. "0;ABC|" gives unit (0, ABC) and Code "ABC".
                    if (dataByte == '|')
                    {
                        _quote_state = eReceiveQuoteState.rsQuoteFieldId;
                        field_ctr++;
                        _QuoteData.QuoteData.Add(new QuoteUnitData());
                        _QuoteData.QuoteData[field_ctr - 1].FieldId = _first_field;
                        _QuoteData.QuoteData[field_ctr - 1].FieldValue = _first_field_value;
                        if (_first_field == "0")
                            _QuoteData.Code = _first_field_value;
                    }
                    else
                    {
                        _first_field_value += dataByte;
                    }
                    break;
                case eReceiveQuoteState.rsQuoteFieldId:
                    if (dataByte == ';')
                    {
                        _quote_state = eReceiveQuoteState.rsQuoteFieldValue;
                    }
                    else
                    {
                        // A new unit's FieldId starts null; appending treats null as empty, so '5'
                        // gives "5".
                        _QuoteData.QuoteData[field_ctr - 1].FieldId += dataByte;
                    }
                    break;
                case eReceiveQuoteState.rsQuoteFieldValue:
                    // A '|' closes the current unit, copies its value to Code when its id is "0",
                    // and opens a new unit.
                    if (dataByte == '|')
                    {
                        _quote_state = eReceiveQuoteState.rsQuoteFieldId;
                        if (_QuoteData.QuoteData[field_ctr - 1].FieldId == "0")
                            _QuoteData.Code = _QuoteData.QuoteData[field_ctr - 1].FieldValue;
                        field_ctr++;
                        _QuoteData.QuoteData.Add(new QuoteUnitData());
                    }
                    else
                    {
                        // Either '\r' or '\n' ends the quote; handlers get a clone, so clearing
                        // _QuoteData later leaves theirs intact. ResetStateMachine, not this
                        // branch, resets the state.
                        if (dataByte == '\r' || dataByte == '\n')
                        {
                            _QuoteEArgs.QuoteData = _QuoteData;
                            if (OnNewFrame != null)
                                OnNewFrame(this, new QuoteEventArgs(_QuoteData.Clone()));
                            return false;
                        }
                        _QuoteData.QuoteData[field_ctr - 1].FieldValue += dataByte;
                    }
                    break;
                default:
                    return false;
            }
            // True means the character was taken into the current frame; false means it was
            // skipped or ended one.
            return true;
        }

        #endregion

        #region IFraming Members


        public Collection<IFraming> ChildFramings
        {
            // No child framings; null is returned.
            get { return null;  }
        }

        #endregion
    }
}
