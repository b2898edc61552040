/*
 * Comparison operators whose Description attributes hold their textual symbols, such as > or !=;
 * EqualTo uses a single = sign rather than two.
 */
namespace Updater.HashZip.ZIPLib.Zip {

    /// <summary>
    /// Contains comparison operators.
    /// </summary>
    internal enum ComparisonOperator {
        [System.ComponentModel.Description(">")]
        GreaterThan,
        [System.ComponentModel.Description(">=")]
        GreaterThanOrEqualTo,
        [System.ComponentModel.Description("<")]
        LesserThan,
        [System.ComponentModel.Description("<=")]
        LesserThanOrEqualTo,
        [System.ComponentModel.Description("=")]
        EqualTo,
        [System.ComponentModel.Description("!=")]
        NotEqualTo
    }
}
