/*
 * Generic axis scale that stores a minimum and maximum of one type and an interval of another,
 * with no checks on their order or values; everything else comes from ScaleBase.
 */
using Intersoft.Fensalix;

internal abstract class Range<TOrdinal, TNumerical> : ScaleBase
{
    private TOrdinal _minimum;
    private TOrdinal _maximum;

    private TNumerical _interval;

    public TOrdinal Minimum
    {
        get { return _minimum; }
        set 
        { 
            _minimum = value;
        }
    }

    public TOrdinal Maximum
    {
        get { return _maximum; }
        set 
        { 
            _maximum = value;
        }
    }

    public TNumerical Interval
    {
        get { return _interval; }
        set 
        { 
            _interval = value;
        }
    }
}
