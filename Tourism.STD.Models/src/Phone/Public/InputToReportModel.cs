/*
 * Report request input: an id, the report text, an int report type and a reason id.
 */
namespace Tourism.STD.Models.Phone.Public
{
    public class InputToReportModel
    {
        public string ReportId { get; set; }
        public string ReportForContent { get; set; }
        public int ReportType { get; set; }
        public string ReportForContentId { get; set; }

    }
}
