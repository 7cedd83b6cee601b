/*
 * Holds process-wide settings as public static strings: connection strings, a URL and paths,
 * current project and declaration identifiers, Word template paths and pipe-delimited option
 * lists. Any code can read or overwrite them, and nothing here synchronises access, so a value set
 * by one caller is what every later caller sees.
 */
namespace Special 
{
    class Global
    {
        /// <summary>
        /// Starts empty, and this class never assigns it, so readers get an empty string until some
        /// other code sets it.
        /// </summary>
        public static string conStr = "";
        public static string url = "";
        public static string skinsPath = "";
        public static string projectID = "";
        public static string pGUID = "";
        public static string declareTypeID = "";
        public static string returnsType = "";
        public static string feasibilityID = "";
        public static string feasibilityType = "";

        public static string wordPath = "";
        /// <summary>
        /// Each template path begins with a backslash, so it is a relative path to a .doc file
        /// under template\kybg.
        /// </summary>
        public static string SBStemplatePath = "\\template\\kybg\\template_sbs.doc";
        public static string KYBGDLtemplatePath = "\\template\\kybg\\template_dlcd.doc";
        public static string KYBGDLXZtemplatePath = "\\template\\kybg\\template_dlxzcd.doc";
        public static string KYBGZBtemplatePath = "\\template\\kybg\\template_lhcdzb.doc";
        public static string KYBGFBtemplatePath = "\\template\\kybg\\template_lhcdfb.doc";
        public static string HTStemplatePath = "\\template\\kybg\\template_hts.doc";

        /// <summary>
        /// Each option list keeps its choices in one string separated by '|'. Splitting on that
        /// character yields the choices, for example three for this one.
        /// </summary>
        public static string declareType = "独立|独立协作|联合";
        public static string imburseMode = "前立项前补助|前立项后补助（预拨30%）|前立项后补助（无预拨）|后立项后补助";
        public static string hdlx = "应用基础研究|应用开发|产业化开发|示范工程|其他";
        public static string cxlx = "原始创新|集成创新|引进消化吸收再创新";
        public static string yqlx = "专利|技术标准|新产品（或农业新品种）|新工艺|新装置|新材料|计算机软件|论文论著|研究报告|其他";
        public static string yqjszbzd = "国际标准|国家标准|行业标准|企业标准";
        public static string yesorno = "是|否";
        public static string unitXz = "事业型研究单位|其他事业单位|大专院校|转制为企业的科研院所|国有企业|集体所有制企业|合资企业|外商投资企业|港澳台投资企业|其他企业";
        public static string zgxw = "博士|硕士|学士|其他";
        public static string zc = "高级|中级|初级|其他";
        public static string sex = "男|女";

        /// <summary>
        /// An OLE DB connection string for the msdaora Oracle provider, kept apart from conStr.
        /// </summary>
        public static string orcStr = "Provider=msdaora;Data Source=orclzw ;User Id=DB_USER;Password=DB_PASSWORD;";
        public static string path = "";
        public static string typeStr = "";

    }
}
