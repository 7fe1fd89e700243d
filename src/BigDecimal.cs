using System;
using System.Globalization;
using System.Numerics;

/// <summary>
/// Arbitrary-size decimal number for battle figures that outgrow double: the value is
/// Mantissa * 10^Exponent. Every result is normalised, so the mantissa never ends in a zero
/// digit (zero is 0E0). Addition and subtraction are exact; multiplication and division keep
/// <see cref="Precision"/> significant digits and truncate the rest.
/// ToString gives "MantissaEExponent" (or the plain mantissa when the exponent is 0), the form
/// HelperTools.ConstructBigDecimal splits on 'E' when a big value comes back from the server.
/// </summary>
public struct BigDecimal : IEquatable<BigDecimal>
{
    /// <summary>
    /// Significant digits kept by division.
    /// </summary>
    public const int Precision = 50;

    public BigInteger Mantissa { get; private set; }
    public int Exponent { get; private set; }

    public BigDecimal(BigInteger mantissa, int exponent)
        : this()
    {
        Mantissa = mantissa;
        Exponent = exponent;
        Normalize();
    }

    public BigDecimal(double value)
        : this()
    {
        BigDecimal parsed = FromDouble(value);
        Mantissa = parsed.Mantissa;
        Exponent = parsed.Exponent;
    }

    public BigDecimal(int value)
        : this(new BigInteger(value), 0)
    {
    }

    /// <summary>
    /// Moves trailing zero digits of the mantissa into the exponent; zero becomes 0E0.
    /// </summary>
    private void Normalize()
    {
        if (Mantissa.IsZero)
        {
            Exponent = 0;
            return;
        }
        BigInteger remainder;
        BigInteger quotient = BigInteger.DivRem(Mantissa, 10, out remainder);
        while (remainder.IsZero)
        {
            Mantissa = quotient;
            Exponent++;
            quotient = BigInteger.DivRem(Mantissa, 10, out remainder);
        }
    }

    /// <summary>
    /// Cuts the mantissa to at most <paramref name="precision"/> significant digits, dropping the
    /// rest toward zero. The value itself is not changed; the cut copy is returned.
    /// </summary>
    public BigDecimal Truncate(int precision)
    {
        if (precision < 1)
        {
            precision = 1;
        }
        BigInteger mantissa = Mantissa;
        int exponent = Exponent;
        int digits = NumberOfDigits(mantissa);
        if (digits > precision)
        {
            int cut = digits - precision;
            mantissa = BigInteger.Divide(mantissa, BigInteger.Pow(10, cut));
            exponent += cut;
        }
        return new BigDecimal(mantissa, exponent);
    }

    private static int NumberOfDigits(BigInteger value)
    {
        if (value.IsZero)
        {
            return 1;
        }
        return BigInteger.Abs(value).ToString(CultureInfo.InvariantCulture).Length;
    }

    /// <summary>
    /// Reads the double through its shortest round-trip decimal text ("R"), so 0.1 becomes 1E-1
    /// and 1.5E300 becomes 15E299 exactly as printed, whatever the size.
    /// </summary>
    private static BigDecimal FromDouble(double value)
    {
        if (double.IsNaN(value) || double.IsInfinity(value))
        {
            throw new OverflowException("BigDecimal cannot hold " + value.ToString(CultureInfo.InvariantCulture));
        }
        if (value == 0)
        {
            return new BigDecimal(BigInteger.Zero, 0);
        }
        return Parse(value.ToString("R", CultureInfo.InvariantCulture));
    }

    private static BigDecimal FromSingle(float value)
    {
        if (float.IsNaN(value) || float.IsInfinity(value))
        {
            throw new OverflowException("BigDecimal cannot hold " + value.ToString(CultureInfo.InvariantCulture));
        }
        if (value == 0)
        {
            return new BigDecimal(BigInteger.Zero, 0);
        }
        return Parse(value.ToString("R", CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Parses invariant decimal text with an optional sign, fraction and exponent ("-12.5E+3").
    /// </summary>
    private static BigDecimal Parse(string text)
    {
        int exponent = 0;
        int ePos = text.IndexOfAny(new[] { 'E', 'e' });
        if (ePos >= 0)
        {
            exponent = int.Parse(text.Substring(ePos + 1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
            text = text.Substring(0, ePos);
        }
        int dot = text.IndexOf('.');
        if (dot >= 0)
        {
            exponent -= text.Length - dot - 1;
            text = text.Remove(dot, 1);
        }
        BigInteger mantissa = BigInteger.Parse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
        return new BigDecimal(mantissa, exponent);
    }

    #region Conversions

    public static implicit operator BigDecimal(int value)
    {
        return new BigDecimal(new BigInteger(value), 0);
    }

    public static implicit operator BigDecimal(long value)
    {
        return new BigDecimal(new BigInteger(value), 0);
    }

    public static implicit operator BigDecimal(float value)
    {
        return FromSingle(value);
    }

    public static implicit operator BigDecimal(double value)
    {
        return FromDouble(value);
    }

    public static implicit operator double(BigDecimal value)
    {
        return double.Parse(value.Mantissa.ToString(CultureInfo.InvariantCulture) + "E" + value.Exponent.ToString(CultureInfo.InvariantCulture),
            NumberStyles.Float, CultureInfo.InvariantCulture);
    }

    public static explicit operator float(BigDecimal value)
    {
        return (float)(double)value;
    }

    /// <summary>
    /// Drops the fraction toward zero; throws OverflowException outside the int range.
    /// </summary>
    public static explicit operator int(BigDecimal value)
    {
        return (int)value.IntegerPart();
    }

    private BigInteger IntegerPart()
    {
        if (Exponent >= 0)
        {
            return Mantissa * BigInteger.Pow(10, Exponent);
        }
        return BigInteger.Divide(Mantissa, BigInteger.Pow(10, -Exponent));
    }

    #endregion

    #region Operators

    public static BigDecimal operator -(BigDecimal value)
    {
        return new BigDecimal(-value.Mantissa, value.Exponent);
    }

    public static BigDecimal operator +(BigDecimal left, BigDecimal right)
    {
        return Add(left, right);
    }

    public static BigDecimal operator -(BigDecimal left, BigDecimal right)
    {
        return Add(left, -right);
    }

    private static BigDecimal Add(BigDecimal left, BigDecimal right)
    {
        if (left.Exponent > right.Exponent)
        {
            return new BigDecimal(AlignExponent(left, right) + right.Mantissa, right.Exponent);
        }
        return new BigDecimal(AlignExponent(right, left) + left.Mantissa, left.Exponent);
    }

    /// <summary>
    /// The product keeps Precision significant digits, like division, so values that are
    /// multiplied again and again (buffs, per-frame scaling) don't grow without end.
    /// </summary>
    public static BigDecimal operator *(BigDecimal left, BigDecimal right)
    {
        return new BigDecimal(left.Mantissa * right.Mantissa, left.Exponent + right.Exponent).Truncate(Precision);
    }

    /// <summary>
    /// Keeps Precision significant digits of the quotient, truncated toward zero. Dividing by
    /// zero throws DivideByZeroException.
    /// </summary>
    public static BigDecimal operator /(BigDecimal dividend, BigDecimal divisor)
    {
        if (divisor.Mantissa.IsZero)
        {
            throw new DivideByZeroException();
        }
        if (dividend.Mantissa.IsZero)
        {
            return new BigDecimal(BigInteger.Zero, 0);
        }
        // Scale the dividend so the integer quotient has at least Precision + 1 digits.
        int shift = Precision + 1 - (NumberOfDigits(dividend.Mantissa) - NumberOfDigits(divisor.Mantissa));
        if (shift < 0)
        {
            shift = 0;
        }
        BigInteger quotient = BigInteger.Divide(dividend.Mantissa * BigInteger.Pow(10, shift), divisor.Mantissa);
        return new BigDecimal(quotient, dividend.Exponent - divisor.Exponent - shift).Truncate(Precision);
    }

    public static bool operator ==(BigDecimal left, BigDecimal right)
    {
        return left.Exponent == right.Exponent && left.Mantissa == right.Mantissa;
    }

    public static bool operator !=(BigDecimal left, BigDecimal right)
    {
        return !(left == right);
    }

    public static bool operator <(BigDecimal left, BigDecimal right)
    {
        return Compare(left, right) < 0;
    }

    public static bool operator >(BigDecimal left, BigDecimal right)
    {
        return Compare(left, right) > 0;
    }

    public static bool operator <=(BigDecimal left, BigDecimal right)
    {
        return Compare(left, right) <= 0;
    }

    public static bool operator >=(BigDecimal left, BigDecimal right)
    {
        return Compare(left, right) >= 0;
    }

    private static int Compare(BigDecimal left, BigDecimal right)
    {
        if (left.Exponent > right.Exponent)
        {
            return AlignExponent(left, right).CompareTo(right.Mantissa);
        }
        return left.Mantissa.CompareTo(AlignExponent(right, left));
    }

    /// <summary>
    /// The mantissa of value written against the smaller exponent of reference.
    /// </summary>
    private static BigInteger AlignExponent(BigDecimal value, BigDecimal reference)
    {
        return value.Mantissa * BigInteger.Pow(10, value.Exponent - reference.Exponent);
    }

    #endregion

    #region Object members

    public override string ToString()
    {
        string mantissa = Mantissa.ToString(CultureInfo.InvariantCulture);
        if (Exponent == 0)
        {
            return mantissa;
        }
        return mantissa + "E" + Exponent.ToString(CultureInfo.InvariantCulture);
    }

    public bool Equals(BigDecimal other)
    {
        return this == other;
    }

    public override bool Equals(object obj)
    {
        return obj is BigDecimal && Equals((BigDecimal)obj);
    }

    public override int GetHashCode()
    {
        return unchecked(Mantissa.GetHashCode() * 397 ^ Exponent);
    }

    #endregion
}
