/*
 * Plain data holder for a RightNow report filter, with a settable expression, operator type and
 * value.
 */
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti
{
    /// <summary>
    /// Class represents Report Filter
    /// </summary>
    class ReportFilter : IReportFilter2
    {
        public string Expression { get; set; }

        public ReportFilterOperatorType OperatorType { get; set; }

        public string Value { get; set; }
    }
}
