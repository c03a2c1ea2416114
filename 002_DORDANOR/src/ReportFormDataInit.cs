using System;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class ReportForm
    {
        /// <summary>
        /// 用于DataSet刷新
        /// </summary>
        private delegate void DataSet_RefreshCallback(string Type);

        /// <summary>
        /// 用于刷新信息提示
        /// </summary>
        private delegate void UploadReport_Log_Info_Tip_Callback(string Info);


        /// <summary>
        /// 用于刷新错误提示
        /// </summary>
        private delegate void UploadReport_Log_Error_Tip_Callback(string Error);

    }
}
