namespace IxvoMex.Resources {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LocStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal LocStrings() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxvoMex.Resources.LocStrings", typeof(LocStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        public static string APIProvider_AliBailian {
            get {
                return ResourceManager.GetString("APIProvider_AliBailian", resourceCulture);
            }
        }
        public static string APIProvider_DeepSeek {
            get {
                return ResourceManager.GetString("APIProvider_DeepSeek", resourceCulture);
            }
        }
        public static string APIProvider_Doubao {
            get {
                return ResourceManager.GetString("APIProvider_Doubao", resourceCulture);
            }
        }
        public static string APIProvider_Kimi {
            get {
                return ResourceManager.GetString("APIProvider_Kimi", resourceCulture);
            }
        }
        public static string APIProvider_MiMo {
            get {
                return ResourceManager.GetString("APIProvider_MiMo", resourceCulture);
            }
        }
        public static string APIProvider_Ollama {
            get {
                return ResourceManager.GetString("APIProvider_Ollama", resourceCulture);
            }
        }
        public static string APIProvider_OpenAI {
            get {
                return ResourceManager.GetString("APIProvider_OpenAI", resourceCulture);
            }
        }
        public static string APIProvider_OpenRouter {
            get {
                return ResourceManager.GetString("APIProvider_OpenRouter", resourceCulture);
            }
        }
        public static string APIProvider_SiliconFlow {
            get {
                return ResourceManager.GetString("APIProvider_SiliconFlow", resourceCulture);
            }
        }
        public static string APIProvider_ZhiPu {
            get {
                return ResourceManager.GetString("APIProvider_ZhiPu", resourceCulture);
            }
        }
        public static string ChatUI_AIGeneratedOutline {
            get {
                return ResourceManager.GetString("ChatUI_AIGeneratedOutline", resourceCulture);
            }
        }
        public static string ChatUI_AIOperatingMode {
            get {
                return ResourceManager.GetString("ChatUI_AIOperatingMode", resourceCulture);
            }
        }
        public static string ChatUI_AIReply {
            get {
                return ResourceManager.GetString("ChatUI_AIReply", resourceCulture);
            }
        }
        public static string ChatUI_ApplyToDocument {
            get {
                return ResourceManager.GetString("ChatUI_ApplyToDocument", resourceCulture);
            }
        }
        public static string ChatUI_ClearHistory {
            get {
                return ResourceManager.GetString("ChatUI_ClearHistory", resourceCulture);
            }
        }
        public static string ChatUI_ClearSession {
            get {
                return ResourceManager.GetString("ChatUI_ClearSession", resourceCulture);
            }
        }
        public static string ChatUI_ConfirmGeneratePPT {
            get {
                return ResourceManager.GetString("ChatUI_ConfirmGeneratePPT", resourceCulture);
            }
        }
        public static string ChatUI_CopiedToClipboard {
            get {
                return ResourceManager.GetString("ChatUI_CopiedToClipboard", resourceCulture);
            }
        }
        public static string ChatUI_CopyFailed {
            get {
                return ResourceManager.GetString("ChatUI_CopyFailed", resourceCulture);
            }
        }
        public static string ChatUI_CopyToClipboard {
            get {
                return ResourceManager.GetString("ChatUI_CopyToClipboard", resourceCulture);
            }
        }
        public static string ChatUI_ExpandingOutline {
            get {
                return ResourceManager.GetString("ChatUI_ExpandingOutline", resourceCulture);
            }
        }
        public static string ChatUI_ExpandOutlineFailed {
            get {
                return ResourceManager.GetString("ChatUI_ExpandOutlineFailed", resourceCulture);
            }
        }
        public static string ChatUI_GeneratingPPT {
            get {
                return ResourceManager.GetString("ChatUI_GeneratingPPT", resourceCulture);
            }
        }
        public static string ChatUI_InputPlaceholder {
            get {
                return ResourceManager.GetString("ChatUI_InputPlaceholder", resourceCulture);
            }
        }
        public static string ChatUI_KHubAuthFailed {
            get {
                return ResourceManager.GetString("ChatUI_KHubAuthFailed", resourceCulture);
            }
        }
        public static string ChatUI_KHubLoadFailed {
            get {
                return ResourceManager.GetString("ChatUI_KHubLoadFailed", resourceCulture);
            }
        }
        public static string ChatUI_KHubNotConfigured {
            get {
                return ResourceManager.GetString("ChatUI_KHubNotConfigured", resourceCulture);
            }
        }
        public static string ChatUI_KnowledgeBase {
            get {
                return ResourceManager.GetString("ChatUI_KnowledgeBase", resourceCulture);
            }
        }
        public static string ChatUI_KnowledgePrefix {
            get {
                return ResourceManager.GetString("ChatUI_KnowledgePrefix", resourceCulture);
            }
        }
        public static string ChatUI_Loading {
            get {
                return ResourceManager.GetString("ChatUI_Loading", resourceCulture);
            }
        }
        public static string ChatUI_MarkdownParseFailed {
            get {
                return ResourceManager.GetString("ChatUI_MarkdownParseFailed", resourceCulture);
            }
        }
        public static string ChatUI_MarkdownParseFailedDetail {
            get {
                return ResourceManager.GetString("ChatUI_MarkdownParseFailedDetail", resourceCulture);
            }
        }
        public static string ChatUI_McpConnected {
            get {
                return ResourceManager.GetString("ChatUI_McpConnected", resourceCulture);
            }
        }
        public static string ChatUI_McpConnectedShort {
            get {
                return ResourceManager.GetString("ChatUI_McpConnectedShort", resourceCulture);
            }
        }
        public static string ChatUI_McpConnecting {
            get {
                return ResourceManager.GetString("ChatUI_McpConnecting", resourceCulture);
            }
        }
        public static string ChatUI_McpConnectionFailed {
            get {
                return ResourceManager.GetString("ChatUI_McpConnectionFailed", resourceCulture);
            }
        }
        public static string ChatUI_McpDisabled {
            get {
                return ResourceManager.GetString("ChatUI_McpDisabled", resourceCulture);
            }
        }
        public static string ChatUI_McpDisconnected {
            get {
                return ResourceManager.GetString("ChatUI_McpDisconnected", resourceCulture);
            }
        }
        public static string ChatUI_McpService {
            get {
                return ResourceManager.GetString("ChatUI_McpService", resourceCulture);
            }
        }
        public static string ChatUI_Mode_Auto {
            get {
                return ResourceManager.GetString("ChatUI_Mode_Auto", resourceCulture);
            }
        }
        public static string ChatUI_Mode_Comment {
            get {
                return ResourceManager.GetString("ChatUI_Mode_Comment", resourceCulture);
            }
        }
        public static string ChatUI_Mode_Conversation {
            get {
                return ResourceManager.GetString("ChatUI_Mode_Conversation", resourceCulture);
            }
        }
        public static string ChatUI_Mode_Notes {
            get {
                return ResourceManager.GetString("ChatUI_Mode_Notes", resourceCulture);
            }
        }
        public static string ChatUI_Mode_Replace {
            get {
                return ResourceManager.GetString("ChatUI_Mode_Replace", resourceCulture);
            }
        }
        public static string ChatUI_NewConversation {
            get {
                return ResourceManager.GetString("ChatUI_NewConversation", resourceCulture);
            }
        }
        public static string ChatUI_NoAvailableKH {
            get {
                return ResourceManager.GetString("ChatUI_NoAvailableKH", resourceCulture);
            }
        }
        public static string ChatUI_NoAvailableSkill {
            get {
                return ResourceManager.GetString("ChatUI_NoAvailableSkill", resourceCulture);
            }
        }
        public static string ChatUI_NoMatchingKH {
            get {
                return ResourceManager.GetString("ChatUI_NoMatchingKH", resourceCulture);
            }
        }
        public static string ChatUI_NoMcpConfigured {
            get {
                return ResourceManager.GetString("ChatUI_NoMcpConfigured", resourceCulture);
            }
        }
        public static string ChatUI_OpMode_ApplyToDoc {
            get {
                return ResourceManager.GetString("ChatUI_OpMode_ApplyToDoc", resourceCulture);
            }
        }
        public static string ChatUI_OpMode_Comment {
            get {
                return ResourceManager.GetString("ChatUI_OpMode_Comment", resourceCulture);
            }
        }
        public static string ChatUI_OpMode_Conversation {
            get {
                return ResourceManager.GetString("ChatUI_OpMode_Conversation", resourceCulture);
            }
        }
        public static string ChatUI_PPTGenerated {
            get {
                return ResourceManager.GetString("ChatUI_PPTGenerated", resourceCulture);
            }
        }
        public static string ChatUI_PPTGenerationFailed {
            get {
                return ResourceManager.GetString("ChatUI_PPTGenerationFailed", resourceCulture);
            }
        }
        public static string ChatUI_ProgramError {
            get {
                return ResourceManager.GetString("ChatUI_ProgramError", resourceCulture);
            }
        }
        public static string ChatUI_Save {
            get {
                return ResourceManager.GetString("ChatUI_Save", resourceCulture);
            }
        }
        public static string ChatUI_SaveSuccess {
            get {
                return ResourceManager.GetString("ChatUI_SaveSuccess", resourceCulture);
            }
        }
        public static string ChatUI_SelectSaveFolder {
            get {
                return ResourceManager.GetString("ChatUI_SelectSaveFolder", resourceCulture);
            }
        }
        public static string ChatUI_Skill {
            get {
                return ResourceManager.GetString("ChatUI_Skill", resourceCulture);
            }
        }
        public static string ChatUI_StopRegenerate {
            get {
                return ResourceManager.GetString("ChatUI_StopRegenerate", resourceCulture);
            }
        }
        public static string ChatUI_StopReply {
            get {
                return ResourceManager.GetString("ChatUI_StopReply", resourceCulture);
            }
        }
        public static string ChatUI_ServerTimeout {
            get {
                return ResourceManager.GetString("ChatUI_ServerTimeout", resourceCulture);
            }
        }
        public static string ChatUI_StreamTimeout {
            get {
                return ResourceManager.GetString("ChatUI_StreamTimeout", resourceCulture);
            }
        }
        public static string ChatUI_SystemRole {
            get {
                return ResourceManager.GetString("ChatUI_SystemRole", resourceCulture);
            }
        }
        public static string ChatUI_ThinkingProcess {
            get {
                return ResourceManager.GetString("ChatUI_ThinkingProcess", resourceCulture);
            }
        }
        public static string ChatUI_Timeout {
            get {
                return ResourceManager.GetString("ChatUI_Timeout", resourceCulture);
            }
        }
        public static string ChatUI_UserQuestionPrefix {
            get {
                return ResourceManager.GetString("ChatUI_UserQuestionPrefix", resourceCulture);
            }
        }
        public static string ChatUI_WelcomeText {
            get {
                return ResourceManager.GetString("ChatUI_WelcomeText", resourceCulture);
            }
        }
        public static string Common_Activate {
            get {
                return ResourceManager.GetString("Common_Activate", resourceCulture);
            }
        }
        public static string Common_BrowserLaunchFailed {
            get {
                return ResourceManager.GetString("Common_BrowserLaunchFailed", resourceCulture);
            }
        }
        public static string Common_Cancel {
            get {
                return ResourceManager.GetString("Common_Cancel", resourceCulture);
            }
        }
        public static string Common_CustomError {
            get {
                return ResourceManager.GetString("Common_CustomError", resourceCulture);
            }
        }
        public static string Common_DeleteConfirm {
            get {
                return ResourceManager.GetString("Common_DeleteConfirm", resourceCulture);
            }
        }
        public static string Common_ExportFailed {
            get {
                return ResourceManager.GetString("Common_ExportFailed", resourceCulture);
            }
        }
        public static string Common_FileNotRecognized {
            get {
                return ResourceManager.GetString("Common_FileNotRecognized", resourceCulture);
            }
        }
        public static string Common_GenerateFailed {
            get {
                return ResourceManager.GetString("Common_GenerateFailed", resourceCulture);
            }
        }
        public static string Common_GenerateFailedDetail {
            get {
                return ResourceManager.GetString("Common_GenerateFailedDetail", resourceCulture);
            }
        }
        public static string Common_ImageNotRecognized {
            get {
                return ResourceManager.GetString("Common_ImageNotRecognized", resourceCulture);
            }
        }
        public static string Common_NetworkError {
            get {
                return ResourceManager.GetString("Common_NetworkError", resourceCulture);
            }
        }
        public static string Common_NetworkErrorContact {
            get {
                return ResourceManager.GetString("Common_NetworkErrorContact", resourceCulture);
            }
        }
        public static string Common_NoActiveSlide {
            get {
                return ResourceManager.GetString("Common_NoActiveSlide", resourceCulture);
            }
        }
        public static string Common_OK {
            get {
                return ResourceManager.GetString("Common_OK", resourceCulture);
            }
        }
        public static string Common_PersonalKH {
            get {
                return ResourceManager.GetString("Common_PersonalKH", resourceCulture);
            }
        }
        public static string Common_ProcessFailed {
            get {
                return ResourceManager.GetString("Common_ProcessFailed", resourceCulture);
            }
        }
        public static string Common_ProcessFailedPartial {
            get {
                return ResourceManager.GetString("Common_ProcessFailedPartial", resourceCulture);
            }
        }
        public static string Common_RegisterContact {
            get {
                return ResourceManager.GetString("Common_RegisterContact", resourceCulture);
            }
        }
        public static string Common_ResetPassword {
            get {
                return ResourceManager.GetString("Common_ResetPassword", resourceCulture);
            }
        }
        public static string Common_Save {
            get {
                return ResourceManager.GetString("Common_Save", resourceCulture);
            }
        }
        public static string Common_SystemPrompt_Excel {
            get {
                return ResourceManager.GetString("Common_SystemPrompt_Excel", resourceCulture);
            }
        }
        public static string Common_SystemPrompt_Ppt {
            get {
                return ResourceManager.GetString("Common_SystemPrompt_Ppt", resourceCulture);
            }
        }
        public static string Common_SystemPrompt_Word {
            get {
                return ResourceManager.GetString("Common_SystemPrompt_Word", resourceCulture);
            }
        }
        public static string Common_WPSRepairCaption {
            get {
                return ResourceManager.GetString("Common_WPSRepairCaption", resourceCulture);
            }
        }
        public static string DlgBrowser1_Title {
            get {
                return ResourceManager.GetString("DlgBrowser1_Title", resourceCulture);
            }
        }
        public static string DlgBrowserPay_LimitTip {
            get {
                return ResourceManager.GetString("DlgBrowserPay_LimitTip", resourceCulture);
            }
        }
        public static string DlgBrowserPay_ProgramError {
            get {
                return ResourceManager.GetString("DlgBrowserPay_ProgramError", resourceCulture);
            }
        }
        public static string DlgBrowserPay_Title {
            get {
                return ResourceManager.GetString("DlgBrowserPay_Title", resourceCulture);
            }
        }
        public static string DlgInput_Title {
            get {
                return ResourceManager.GetString("DlgInput_Title", resourceCulture);
            }
        }
        public static string DlgLogin_Cancel {
            get {
                return ResourceManager.GetString("DlgLogin_Cancel", resourceCulture);
            }
        }
        public static string DlgLogin_Default {
            get {
                return ResourceManager.GetString("DlgLogin_Default", resourceCulture);
            }
        }
        public static string DlgLogin_Enhanced {
            get {
                return ResourceManager.GetString("DlgLogin_Enhanced", resourceCulture);
            }
        }
        public static string DlgLogin_ForgetPwdHint {
            get {
                return ResourceManager.GetString("DlgLogin_ForgetPwdHint", resourceCulture);
            }
        }
        public static string DlgLogin_Login {
            get {
                return ResourceManager.GetString("DlgLogin_Login", resourceCulture);
            }
        }
        public static string DlgLogin_NetworkConfig {
            get {
                return ResourceManager.GetString("DlgLogin_NetworkConfig", resourceCulture);
            }
        }
        public static string DlgLogin_Password {
            get {
                return ResourceManager.GetString("DlgLogin_Password", resourceCulture);
            }
        }
        public static string DlgLogin_PasswordError {
            get {
                return ResourceManager.GetString("DlgLogin_PasswordError", resourceCulture);
            }
        }
        public static string DlgLogin_Title {
            get {
                return ResourceManager.GetString("DlgLogin_Title", resourceCulture);
            }
        }
        public static string DlgLogin_Username {
            get {
                return ResourceManager.GetString("DlgLogin_Username", resourceCulture);
            }
        }
        public static string DlgOCR_ImagePrediction {
            get {
                return ResourceManager.GetString("DlgOCR_ImagePrediction", resourceCulture);
            }
        }
        public static string DlgOCR_ImportDoc {
            get {
                return ResourceManager.GetString("DlgOCR_ImportDoc", resourceCulture);
            }
        }
        public static string DlgOCR_LocalRecognize {
            get {
                return ResourceManager.GetString("DlgOCR_LocalRecognize", resourceCulture);
            }
        }
        public static string DlgOCR_ParamAdjust {
            get {
                return ResourceManager.GetString("DlgOCR_ParamAdjust", resourceCulture);
            }
        }
        public static string DlgOCR_ScreenshotRecognize {
            get {
                return ResourceManager.GetString("DlgOCR_ScreenshotRecognize", resourceCulture);
            }
        }
        public static string DlgOCR_ScreenshotTable {
            get {
                return ResourceManager.GetString("DlgOCR_ScreenshotTable", resourceCulture);
            }
        }
        public static string DlgOCR_Title {
            get {
                return ResourceManager.GetString("DlgOCR_Title", resourceCulture);
            }
        }
        public static string DlgReg_Agree {
            get {
                return ResourceManager.GetString("DlgReg_Agree", resourceCulture);
            }
        }
        public static string DlgReg_Cancel {
            get {
                return ResourceManager.GetString("DlgReg_Cancel", resourceCulture);
            }
        }
        public static string DlgReg_ConfirmPassword {
            get {
                return ResourceManager.GetString("DlgReg_ConfirmPassword", resourceCulture);
            }
        }
        public static string DlgReg_OK {
            get {
                return ResourceManager.GetString("DlgReg_OK", resourceCulture);
            }
        }
        public static string DlgReg_Password {
            get {
                return ResourceManager.GetString("DlgReg_Password", resourceCulture);
            }
        }
        public static string DlgReg_Phone {
            get {
                return ResourceManager.GetString("DlgReg_Phone", resourceCulture);
            }
        }
        public static string DlgReg_Title {
            get {
                return ResourceManager.GetString("DlgReg_Title", resourceCulture);
            }
        }
        public static string DlgReg_UserAgreement {
            get {
                return ResourceManager.GetString("DlgReg_UserAgreement", resourceCulture);
            }
        }
        public static string DlgReg_Username {
            get {
                return ResourceManager.GetString("DlgReg_Username", resourceCulture);
            }
        }
        public static string DlgSelectKHub_Cancel {
            get {
                return ResourceManager.GetString("DlgSelectKHub_Cancel", resourceCulture);
            }
        }
        public static string DlgSelectKHub_KHubManage {
            get {
                return ResourceManager.GetString("DlgSelectKHub_KHubManage", resourceCulture);
            }
        }
        public static string DlgSelectKHub_OK {
            get {
                return ResourceManager.GetString("DlgSelectKHub_OK", resourceCulture);
            }
        }
        public static string DlgServiceConfig_APIKey {
            get {
                return ResourceManager.GetString("DlgServiceConfig_APIKey", resourceCulture);
            }
        }
        public static string DlgServiceConfig_APIUrl {
            get {
                return ResourceManager.GetString("DlgServiceConfig_APIUrl", resourceCulture);
            }
        }
        public static string DlgServiceConfig_Cancel {
            get {
                return ResourceManager.GetString("DlgServiceConfig_Cancel", resourceCulture);
            }
        }
        public static string DlgServiceConfig_CustomModel {
            get {
                return ResourceManager.GetString("DlgServiceConfig_CustomModel", resourceCulture);
            }
        }
        public static string DlgServiceConfig_DefaultModel {
            get {
                return ResourceManager.GetString("DlgServiceConfig_DefaultModel", resourceCulture);
            }
        }
        public static string DlgServiceConfig_LoadFailed {
            get {
                return ResourceManager.GetString("DlgServiceConfig_LoadFailed", resourceCulture);
            }
        }
        public static string DlgServiceConfig_ModelID {
            get {
                return ResourceManager.GetString("DlgServiceConfig_ModelID", resourceCulture);
            }
        }
        public static string DlgServiceConfig_OK {
            get {
                return ResourceManager.GetString("DlgServiceConfig_OK", resourceCulture);
            }
        }
        public static string DlgServiceConfig_SaveFailed {
            get {
                return ResourceManager.GetString("DlgServiceConfig_SaveFailed", resourceCulture);
            }
        }
        public static string DlgServiceConfig_SaveSuccess {
            get {
                return ResourceManager.GetString("DlgServiceConfig_SaveSuccess", resourceCulture);
            }
        }
        public static string DlgServiceConfig_Title {
            get {
                return ResourceManager.GetString("DlgServiceConfig_Title", resourceCulture);
            }
        }
        public static string DlgTemplate_All {
            get {
                return ResourceManager.GetString("DlgTemplate_All", resourceCulture);
            }
        }
        public static string DlgTemplate_Color {
            get {
                return ResourceManager.GetString("DlgTemplate_Color", resourceCulture);
            }
        }
        public static string DlgTemplate_Empty {
            get {
                return ResourceManager.GetString("DlgTemplate_Empty", resourceCulture);
            }
        }
        public static string DlgTemplate_Industry {
            get {
                return ResourceManager.GetString("DlgTemplate_Industry", resourceCulture);
            }
        }
        public static string DlgTemplate_OK {
            get {
                return ResourceManager.GetString("DlgTemplate_OK", resourceCulture);
            }
        }
        public static string DlgTemplate_SelectValid {
            get {
                return ResourceManager.GetString("DlgTemplate_SelectValid", resourceCulture);
            }
        }
        public static string DlgTemplate_Style {
            get {
                return ResourceManager.GetString("DlgTemplate_Style", resourceCulture);
            }
        }
        public static string DlgTemplate_Title {
            get {
                return ResourceManager.GetString("DlgTemplate_Title", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_About_Scope {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_About_Scope", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_About_Title {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_About_Title", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_About_Version {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_About_Version", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_AboutVersionFormat {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_AboutVersionFormat", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_AddService {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_AddService", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_AddSkill {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_AddSkill", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_APIKey {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_APIKey", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_APIUrl {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_APIUrl", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Args {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Args", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Cancel {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Cancel", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Command {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Command", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_ConfigSavedCustom {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_ConfigSavedCustom", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Connected {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Connected", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_ConnectFailed {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_ConnectFailed", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_CustomModel {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_CustomModel", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_CustomModelTip {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_CustomModelTip", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Delete {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Delete", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_DeleteMcpConfirm {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_DeleteMcpConfirm", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_DeleteSkillConfirm {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_DeleteSkillConfirm", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Description {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Description", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_DisplayName {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_DisplayName", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Enabled {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Enabled", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_EnterpriseModel {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_EnterpriseModel", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_EnterpriseModelTip {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_EnterpriseModelTip", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_EnterpriseTip {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_EnterpriseTip", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_EnterpriseUrl {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_EnterpriseUrl", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Env {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Env", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_ForgetPassword {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_ForgetPassword", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Guide {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Guide", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_InputAPIKey {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_InputAPIKey", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_InputAPIUrl {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_InputAPIUrl", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_InputModelID {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_InputModelID", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_InputRequired {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_InputRequired", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_InvalidEnterpriseUrl {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_InvalidEnterpriseUrl", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_KHubAccount {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_KHubAccount", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_KHubPassword {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_KHubPassword", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_KHubUrl {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_KHubUrl", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_LangAuto {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_LangAuto", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_LangChinese {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_LangChinese", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_LangEnglish {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_LangEnglish", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_LanguageLabel {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_LanguageLabel", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_LanguageSaved {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_LanguageSaved", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_LoadConfigFailed {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_LoadConfigFailed", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_LoginBtn {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_LoginBtn", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_LoginFailed {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_LoginFailed", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_LoginFailedNetwork {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_LoginFailedNetwork", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_LoginFailedRetry {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_LoginFailedRetry", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Logining {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Logining", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_LoginLabel {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_LoginLabel", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Logout {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Logout", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_McpToolsAvailable {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_McpToolsAvailable", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_ModelID {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_ModelID", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Name {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Name", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Nav_About {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Nav_About", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Nav_ChatModel {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Nav_ChatModel", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Nav_KnowledgeBase {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Nav_KnowledgeBase", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Nav_McpService {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Nav_McpService", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Nav_Preferences {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Nav_Preferences", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Nav_Skill {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Nav_Skill", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_NetworkTrouble {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_NetworkTrouble", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_NewMcp {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_NewMcp", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_NewSkill {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_NewSkill", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_NoMcpHint {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_NoMcpHint", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_NoSkillHint {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_NoSkillHint", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_OfficialModel {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_OfficialModel", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_OfficialModelTip {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_OfficialModelTip", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_PasswordLabel {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_PasswordLabel", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Reconnect {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Reconnect", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Register {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Register", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Save {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Save", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_SaveConfigFailed {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_SaveConfigFailed", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_SaveSkill {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_SaveSkill", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_SkillSaved {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_SkillSaved", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_SkillSaveFailed {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_SkillSaveFailed", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Test {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Test", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_TestConnect {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_TestConnect", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_TestConnection {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_TestConnection", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_TestFailed {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_TestFailed", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Testing {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Testing", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_TestNoReply {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_TestNoReply", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_TestPassed {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_TestPassed", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Title {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Title", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Watermark_Account {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Watermark_Account", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Watermark_KHubAccount {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Watermark_KHubAccount", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Watermark_KHubPassword {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Watermark_KHubPassword", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Watermark_ModelID {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Watermark_ModelID", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Watermark_ModelUrl {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Watermark_ModelUrl", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_Watermark_Password {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_Watermark_Password", resourceCulture);
            }
        }
        public static string DlgUnifiedLogin_WindowHeader {
            get {
                return ResourceManager.GetString("DlgUnifiedLogin_WindowHeader", resourceCulture);
            }
        }
        public static string Length_Long {
            get {
                return ResourceManager.GetString("Length_Long", resourceCulture);
            }
        }
        public static string Length_Medium {
            get {
                return ResourceManager.GetString("Length_Medium", resourceCulture);
            }
        }
        public static string Length_Short {
            get {
                return ResourceManager.GetString("Length_Short", resourceCulture);
            }
        }
        public static string Loading_LoadingAgent {
            get {
                return ResourceManager.GetString("Loading_LoadingAgent", resourceCulture);
            }
        }
        public static string PPT_Language_Arabic {
            get {
                return ResourceManager.GetString("PPT_Language_Arabic", resourceCulture);
            }
        }
        public static string PPT_Language_English {
            get {
                return ResourceManager.GetString("PPT_Language_English", resourceCulture);
            }
        }
        public static string PPT_Language_French {
            get {
                return ResourceManager.GetString("PPT_Language_French", resourceCulture);
            }
        }
        public static string PPT_Language_German {
            get {
                return ResourceManager.GetString("PPT_Language_German", resourceCulture);
            }
        }
        public static string PPT_Language_Italian {
            get {
                return ResourceManager.GetString("PPT_Language_Italian", resourceCulture);
            }
        }
        public static string PPT_Language_Japanese {
            get {
                return ResourceManager.GetString("PPT_Language_Japanese", resourceCulture);
            }
        }
        public static string PPT_Language_Korean {
            get {
                return ResourceManager.GetString("PPT_Language_Korean", resourceCulture);
            }
        }
        public static string PPT_Language_Portuguese {
            get {
                return ResourceManager.GetString("PPT_Language_Portuguese", resourceCulture);
            }
        }
        public static string PPT_Language_Russian {
            get {
                return ResourceManager.GetString("PPT_Language_Russian", resourceCulture);
            }
        }
        public static string PPT_Language_SimplifiedChinese {
            get {
                return ResourceManager.GetString("PPT_Language_SimplifiedChinese", resourceCulture);
            }
        }
        public static string PPT_Language_Spanish {
            get {
                return ResourceManager.GetString("PPT_Language_Spanish", resourceCulture);
            }
        }
        public static string PPT_Language_TraditionalChinese {
            get {
                return ResourceManager.GetString("PPT_Language_TraditionalChinese", resourceCulture);
            }
        }
        public static string PPT_Scene_BusinessPlan {
            get {
                return ResourceManager.GetString("PPT_Scene_BusinessPlan", resourceCulture);
            }
        }
        public static string PPT_Scene_CompanyIntro {
            get {
                return ResourceManager.GetString("PPT_Scene_CompanyIntro", resourceCulture);
            }
        }
        public static string PPT_Scene_General {
            get {
                return ResourceManager.GetString("PPT_Scene_General", resourceCulture);
            }
        }
        public static string PPT_Scene_MeetingMaterials {
            get {
                return ResourceManager.GetString("PPT_Scene_MeetingMaterials", resourceCulture);
            }
        }
        public static string PPT_Scene_ProductIntro {
            get {
                return ResourceManager.GetString("PPT_Scene_ProductIntro", resourceCulture);
            }
        }
        public static string PPT_Scene_ProjectReport {
            get {
                return ResourceManager.GetString("PPT_Scene_ProjectReport", resourceCulture);
            }
        }
        public static string PPT_Scene_PublicSpeech {
            get {
                return ResourceManager.GetString("PPT_Scene_PublicSpeech", resourceCulture);
            }
        }
        public static string PPT_Scene_ResearchReport {
            get {
                return ResourceManager.GetString("PPT_Scene_ResearchReport", resourceCulture);
            }
        }
        public static string PPT_Scene_SciencePopularization {
            get {
                return ResourceManager.GetString("PPT_Scene_SciencePopularization", resourceCulture);
            }
        }
        public static string PPT_Scene_Solution {
            get {
                return ResourceManager.GetString("PPT_Scene_Solution", resourceCulture);
            }
        }
        public static string PPT_Scene_Teaching {
            get {
                return ResourceManager.GetString("PPT_Scene_Teaching", resourceCulture);
            }
        }
        public static string PPT_Scene_WorkPlan {
            get {
                return ResourceManager.GetString("PPT_Scene_WorkPlan", resourceCulture);
            }
        }
        public static string PPT_Scene_WorkSummary {
            get {
                return ResourceManager.GetString("PPT_Scene_WorkSummary", resourceCulture);
            }
        }
        public static string Ribbon_AccountGroup {
            get {
                return ResourceManager.GetString("Ribbon_AccountGroup", resourceCulture);
            }
        }
        public static string Ribbon_AgentGroup {
            get {
                return ResourceManager.GetString("Ribbon_AgentGroup", resourceCulture);
            }
        }
        public static string Ribbon_AgentScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_AgentScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_ArticleScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_ArticleScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_AutoFormat {
            get {
                return ResourceManager.GetString("Ribbon_AutoFormat", resourceCulture);
            }
        }
        public static string Ribbon_AutoFormatScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_AutoFormatScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_BalancedScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_BalancedScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_BalancedStrategy {
            get {
                return ResourceManager.GetString("Ribbon_BalancedStrategy", resourceCulture);
            }
        }
        public static string Ribbon_BasicService {
            get {
                return ResourceManager.GetString("Ribbon_BasicService", resourceCulture);
            }
        }
        public static string Ribbon_BasicServiceShort {
            get {
                return ResourceManager.GetString("Ribbon_BasicServiceShort", resourceCulture);
            }
        }
        public static string Ribbon_ChinesePolish {
            get {
                return ResourceManager.GetString("Ribbon_ChinesePolish", resourceCulture);
            }
        }
        public static string Ribbon_Concise {
            get {
                return ResourceManager.GetString("Ribbon_Concise", resourceCulture);
            }
        }
        public static string Ribbon_CondenseTextScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_CondenseTextScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_ContactUs {
            get {
                return ResourceManager.GetString("Ribbon_ContactUs", resourceCulture);
            }
        }
        public static string Ribbon_ContentGeneration {
            get {
                return ResourceManager.GetString("Ribbon_ContentGeneration", resourceCulture);
            }
        }
        public static string Ribbon_EnglishPolish {
            get {
                return ResourceManager.GetString("Ribbon_EnglishPolish", resourceCulture);
            }
        }
        public static string Ribbon_Expand {
            get {
                return ResourceManager.GetString("Ribbon_Expand", resourceCulture);
            }
        }
        public static string Ribbon_ExpandTextScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_ExpandTextScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_ExportOFD {
            get {
                return ResourceManager.GetString("Ribbon_ExportOFD", resourceCulture);
            }
        }
        public static string Ribbon_ExportOFDScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_ExportOFDScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_Formal {
            get {
                return ResourceManager.GetString("Ribbon_Formal", resourceCulture);
            }
        }
        public static string Ribbon_FreeService {
            get {
                return ResourceManager.GetString("Ribbon_FreeService", resourceCulture);
            }
        }
        public static string Ribbon_FreeServiceScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_FreeServiceScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_FullTextSummary {
            get {
                return ResourceManager.GetString("Ribbon_FullTextSummary", resourceCulture);
            }
        }
        public static string Ribbon_FullTextSummaryScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_FullTextSummaryScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_GenerateArticle {
            get {
                return ResourceManager.GetString("Ribbon_GenerateArticle", resourceCulture);
            }
        }
        public static string Ribbon_GenerateOutline {
            get {
                return ResourceManager.GetString("Ribbon_GenerateOutline", resourceCulture);
            }
        }
        public static string Ribbon_GeneratePPT {
            get {
                return ResourceManager.GetString("Ribbon_GeneratePPT", resourceCulture);
            }
        }
        public static string Ribbon_GenerateText {
            get {
                return ResourceManager.GetString("Ribbon_GenerateText", resourceCulture);
            }
        }
        public static string Ribbon_Guide {
            get {
                return ResourceManager.GetString("Ribbon_Guide", resourceCulture);
            }
        }
        public static string Ribbon_ImageGeneration {
            get {
                return ResourceManager.GetString("Ribbon_ImageGeneration", resourceCulture);
            }
        }
        public static string Ribbon_ImageToText {
            get {
                return ResourceManager.GetString("Ribbon_ImageToText", resourceCulture);
            }
        }
        public static string Ribbon_ImportPDF {
            get {
                return ResourceManager.GetString("Ribbon_ImportPDF", resourceCulture);
            }
        }
        public static string Ribbon_ImportPDFScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_ImportPDFScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_InnovativeScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_InnovativeScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_InnovativeStrategy {
            get {
                return ResourceManager.GetString("Ribbon_InnovativeStrategy", resourceCulture);
            }
        }
        public static string Ribbon_IntelligentImage {
            get {
                return ResourceManager.GetString("Ribbon_IntelligentImage", resourceCulture);
            }
        }
        public static string Ribbon_IntelligentImageScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_IntelligentImageScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_IntelligentSupport {
            get {
                return ResourceManager.GetString("Ribbon_IntelligentSupport", resourceCulture);
            }
        }
        public static string Ribbon_KHGenerate {
            get {
                return ResourceManager.GetString("Ribbon_KHGenerate", resourceCulture);
            }
        }
        public static string Ribbon_KnowledgeCenter {
            get {
                return ResourceManager.GetString("Ribbon_KnowledgeCenter", resourceCulture);
            }
        }
        public static string Ribbon_KnowledgeSearch {
            get {
                return ResourceManager.GetString("Ribbon_KnowledgeSearch", resourceCulture);
            }
        }
        public static string Ribbon_KnowledgeSearchScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_KnowledgeSearchScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_LanguageSettingsTip {
            get {
                return ResourceManager.GetString("Ribbon_LanguageSettingsTip", resourceCulture);
            }
        }
        public static string Ribbon_LimitMessage {
            get {
                return ResourceManager.GetString("Ribbon_LimitMessage", resourceCulture);
            }
        }
        public static string Ribbon_LimitTime {
            get {
                return ResourceManager.GetString("Ribbon_LimitTime", resourceCulture);
            }
        }
        public static string Ribbon_LoadFailed {
            get {
                return ResourceManager.GetString("Ribbon_LoadFailed", resourceCulture);
            }
        }
        public static string Ribbon_MindMap {
            get {
                return ResourceManager.GetString("Ribbon_MindMap", resourceCulture);
            }
        }
        public static string Ribbon_MindMap_Balanced {
            get {
                return ResourceManager.GetString("Ribbon_MindMap_Balanced", resourceCulture);
            }
        }
        public static string Ribbon_MindMap_Exact {
            get {
                return ResourceManager.GetString("Ribbon_MindMap_Exact", resourceCulture);
            }
        }
        public static string Ribbon_MindMap_Innovative {
            get {
                return ResourceManager.GetString("Ribbon_MindMap_Innovative", resourceCulture);
            }
        }
        public static string Ribbon_MindMap_Vertical_Balanced {
            get {
                return ResourceManager.GetString("Ribbon_MindMap_Vertical_Balanced", resourceCulture);
            }
        }
        public static string Ribbon_MindMap_Vertical_Exact {
            get {
                return ResourceManager.GetString("Ribbon_MindMap_Vertical_Exact", resourceCulture);
            }
        }
        public static string Ribbon_MindMap_Vertical_Innovative {
            get {
                return ResourceManager.GetString("Ribbon_MindMap_Vertical_Innovative", resourceCulture);
            }
        }
        public static string Ribbon_MindMapBrainstormScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_MindMapBrainstormScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_MindMapScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_MindMapScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_MindMapSummaryScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_MindMapSummaryScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_Model {
            get {
                return ResourceManager.GetString("Ribbon_Model", resourceCulture);
            }
        }
        public static string Ribbon_ModelSetting {
            get {
                return ResourceManager.GetString("Ribbon_ModelSetting", resourceCulture);
            }
        }
        public static string Ribbon_IxvoMexAgent {
            get {
                return ResourceManager.GetString("Ribbon_IxvoMexAgent", resourceCulture);
            }
        }
        public static string Ribbon_OutlineScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_OutlineScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_ParagraphSummary {
            get {
                return ResourceManager.GetString("Ribbon_ParagraphSummary", resourceCulture);
            }
        }
        public static string Ribbon_ParagraphSummaryScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_ParagraphSummaryScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_PDFTools {
            get {
                return ResourceManager.GetString("Ribbon_PDFTools", resourceCulture);
            }
        }
        public static string Ribbon_PDFToolset {
            get {
                return ResourceManager.GetString("Ribbon_PDFToolset", resourceCulture);
            }
        }
        public static string Ribbon_PersonalKH {
            get {
                return ResourceManager.GetString("Ribbon_PersonalKH", resourceCulture);
            }
        }
        public static string Ribbon_PersonalKHScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_PersonalKHScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_Polish {
            get {
                return ResourceManager.GetString("Ribbon_Polish", resourceCulture);
            }
        }
        public static string Ribbon_PolishLangScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_PolishLangScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_PolishScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_PolishScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_PPTCustomTemplate {
            get {
                return ResourceManager.GetString("Ribbon_PPTCustomTemplate", resourceCulture);
            }
        }
        public static string Ribbon_PPTGroup {
            get {
                return ResourceManager.GetString("Ribbon_PPTGroup", resourceCulture);
            }
        }
        public static string Ribbon_PPTScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_PPTScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_PreciseScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_PreciseScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_PreciseStrategy {
            get {
                return ResourceManager.GetString("Ribbon_PreciseStrategy", resourceCulture);
            }
        }
        public static string Ribbon_PrivateKH {
            get {
                return ResourceManager.GetString("Ribbon_PrivateKH", resourceCulture);
            }
        }
        public static string Ribbon_PrivateModelAPI {
            get {
                return ResourceManager.GetString("Ribbon_PrivateModelAPI", resourceCulture);
            }
        }
        public static string Ribbon_PromptGroup {
            get {
                return ResourceManager.GetString("Ribbon_PromptGroup", resourceCulture);
            }
        }
        public static string Ribbon_PromptTemplate {
            get {
                return ResourceManager.GetString("Ribbon_PromptTemplate", resourceCulture);
            }
        }
        public static string Ribbon_ProService {
            get {
                return ResourceManager.GetString("Ribbon_ProService", resourceCulture);
            }
        }
        public static string Ribbon_PublicKH {
            get {
                return ResourceManager.GetString("Ribbon_PublicKH", resourceCulture);
            }
        }
        public static string Ribbon_QuickTools {
            get {
                return ResourceManager.GetString("Ribbon_QuickTools", resourceCulture);
            }
        }
        public static string Ribbon_RepairSuccess {
            get {
                return ResourceManager.GetString("Ribbon_RepairSuccess", resourceCulture);
            }
        }
        public static string Ribbon_RepairUnavailable {
            get {
                return ResourceManager.GetString("Ribbon_RepairUnavailable", resourceCulture);
            }
        }
        public static string Ribbon_Rewrite {
            get {
                return ResourceManager.GetString("Ribbon_Rewrite", resourceCulture);
            }
        }
        public static string Ribbon_Screenshot {
            get {
                return ResourceManager.GetString("Ribbon_Screenshot", resourceCulture);
            }
        }
        public static string Ribbon_SelectImage {
            get {
                return ResourceManager.GetString("Ribbon_SelectImage", resourceCulture);
            }
        }
        public static string Ribbon_ServiceUpgrade {
            get {
                return ResourceManager.GetString("Ribbon_ServiceUpgrade", resourceCulture);
            }
        }
        public static string Ribbon_Setting {
            get {
                return ResourceManager.GetString("Ribbon_Setting", resourceCulture);
            }
        }
        public static string Ribbon_ShareSoftware {
            get {
                return ResourceManager.GetString("Ribbon_ShareSoftware", resourceCulture);
            }
        }
        public static string Ribbon_Shrink {
            get {
                return ResourceManager.GetString("Ribbon_Shrink", resourceCulture);
            }
        }
        public static string Ribbon_Style {
            get {
                return ResourceManager.GetString("Ribbon_Style", resourceCulture);
            }
        }
        public static string Ribbon_StyleSetting {
            get {
                return ResourceManager.GetString("Ribbon_StyleSetting", resourceCulture);
            }
        }
        public static string Ribbon_StyleSettingScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_StyleSettingScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_Summarize {
            get {
                return ResourceManager.GetString("Ribbon_Summarize", resourceCulture);
            }
        }
        public static string Ribbon_SummarizeScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_SummarizeScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_TabName {
            get {
                return ResourceManager.GetString("Ribbon_TabName", resourceCulture);
            }
        }
        public static string Ribbon_TaskPanePromptTemplate {
            get {
                return ResourceManager.GetString("Ribbon_TaskPanePromptTemplate", resourceCulture);
            }
        }
        public static string Ribbon_TaskPaneTitle {
            get {
                return ResourceManager.GetString("Ribbon_TaskPaneTitle", resourceCulture);
            }
        }
        public static string Ribbon_Title3 {
            get {
                return ResourceManager.GetString("Ribbon_Title3", resourceCulture);
            }
        }
        public static string Ribbon_Title4 {
            get {
                return ResourceManager.GetString("Ribbon_Title4", resourceCulture);
            }
        }
        public static string Ribbon_Title5 {
            get {
                return ResourceManager.GetString("Ribbon_Title5", resourceCulture);
            }
        }
        public static string Ribbon_Translate {
            get {
                return ResourceManager.GetString("Ribbon_Translate", resourceCulture);
            }
        }
        public static string Ribbon_TranslateScreenTip {
            get {
                return ResourceManager.GetString("Ribbon_TranslateScreenTip", resourceCulture);
            }
        }
        public static string Ribbon_UpdatePrompt {
            get {
                return ResourceManager.GetString("Ribbon_UpdatePrompt", resourceCulture);
            }
        }
        public static string Ribbon_UpgradableFormat {
            get {
                return ResourceManager.GetString("Ribbon_UpgradableFormat", resourceCulture);
            }
        }
        public static string Ribbon_UpgradeSoftware {
            get {
                return ResourceManager.GetString("Ribbon_UpgradeSoftware", resourceCulture);
            }
        }
        public static string Ribbon_User {
            get {
                return ResourceManager.GetString("Ribbon_User", resourceCulture);
            }
        }
        public static string Ribbon_UserAgreement {
            get {
                return ResourceManager.GetString("Ribbon_UserAgreement", resourceCulture);
            }
        }
        public static string Ribbon_VersionLabel {
            get {
                return ResourceManager.GetString("Ribbon_VersionLabel", resourceCulture);
            }
        }
        public static string Ribbon_WebGenerate {
            get {
                return ResourceManager.GetString("Ribbon_WebGenerate", resourceCulture);
            }
        }
        public static string Ribbon_WPSConflictDlg {
            get {
                return ResourceManager.GetString("Ribbon_WPSConflictDlg", resourceCulture);
            }
        }
        public static string Ribbon_WPSConflictMessage {
            get {
                return ResourceManager.GetString("Ribbon_WPSConflictMessage", resourceCulture);
            }
        }
        public static string RibbonExcel_AIFormula {
            get {
                return ResourceManager.GetString("RibbonExcel_AIFormula", resourceCulture);
            }
        }
        public static string RibbonExcel_AIFormulaScreenTip {
            get {
                return ResourceManager.GetString("RibbonExcel_AIFormulaScreenTip", resourceCulture);
            }
        }
        public static string RibbonExcel_DataProcessing {
            get {
                return ResourceManager.GetString("RibbonExcel_DataProcessing", resourceCulture);
            }
        }
        public static string RibbonExcel_DataProcessingScreenTip {
            get {
                return ResourceManager.GetString("RibbonExcel_DataProcessingScreenTip", resourceCulture);
            }
        }
        public static string RibbonExcel_DataProcessTemplate {
            get {
                return ResourceManager.GetString("RibbonExcel_DataProcessTemplate", resourceCulture);
            }
        }
        public static string RibbonExcel_FormulaExplain {
            get {
                return ResourceManager.GetString("RibbonExcel_FormulaExplain", resourceCulture);
            }
        }
        public static string RibbonExcel_FormulaExplainScreenTip {
            get {
                return ResourceManager.GetString("RibbonExcel_FormulaExplainScreenTip", resourceCulture);
            }
        }
        public static string RibbonExcel_FormulaGenerate {
            get {
                return ResourceManager.GetString("RibbonExcel_FormulaGenerate", resourceCulture);
            }
        }
        public static string RibbonExcel_FormulaGenerateScreenTip {
            get {
                return ResourceManager.GetString("RibbonExcel_FormulaGenerateScreenTip", resourceCulture);
            }
        }
        public static string RibbonExcel_FormulaInputDialog {
            get {
                return ResourceManager.GetString("RibbonExcel_FormulaInputDialog", resourceCulture);
            }
        }
        public static string RibbonExcel_FormulaInputWatermark {
            get {
                return ResourceManager.GetString("RibbonExcel_FormulaInputWatermark", resourceCulture);
            }
        }
        public static string RibbonExcel_GenerateChart {
            get {
                return ResourceManager.GetString("RibbonExcel_GenerateChart", resourceCulture);
            }
        }
        public static string RibbonExcel_GenerateChartScreenTip {
            get {
                return ResourceManager.GetString("RibbonExcel_GenerateChartScreenTip", resourceCulture);
            }
        }
        public static string RibbonExcel_HighlightSame {
            get {
                return ResourceManager.GetString("RibbonExcel_HighlightSame", resourceCulture);
            }
        }
        public static string RibbonExcel_HighlightSameScreenTip {
            get {
                return ResourceManager.GetString("RibbonExcel_HighlightSameScreenTip", resourceCulture);
            }
        }
        public static string RibbonExcel_HorizontalMindMap {
            get {
                return ResourceManager.GetString("RibbonExcel_HorizontalMindMap", resourceCulture);
            }
        }
        public static string RibbonExcel_ImageToTable {
            get {
                return ResourceManager.GetString("RibbonExcel_ImageToTable", resourceCulture);
            }
        }
        public static string RibbonExcel_ImageToTableScreenTip {
            get {
                return ResourceManager.GetString("RibbonExcel_ImageToTableScreenTip", resourceCulture);
            }
        }
        public static string RibbonExcel_InputFormulaRequired {
            get {
                return ResourceManager.GetString("RibbonExcel_InputFormulaRequired", resourceCulture);
            }
        }
        public static string RibbonExcel_IntelligentChart {
            get {
                return ResourceManager.GetString("RibbonExcel_IntelligentChart", resourceCulture);
            }
        }
        public static string RibbonExcel_MergeTables {
            get {
                return ResourceManager.GetString("RibbonExcel_MergeTables", resourceCulture);
            }
        }
        public static string RibbonExcel_MergeTablesScreenTip {
            get {
                return ResourceManager.GetString("RibbonExcel_MergeTablesScreenTip", resourceCulture);
            }
        }
        public static string RibbonExcel_SelectFormulaCell {
            get {
                return ResourceManager.GetString("RibbonExcel_SelectFormulaCell", resourceCulture);
            }
        }
        public static string RibbonExcel_SelectMindMapCell {
            get {
                return ResourceManager.GetString("RibbonExcel_SelectMindMapCell", resourceCulture);
            }
        }
        public static string RibbonExcel_SelectOneFormulaCell {
            get {
                return ResourceManager.GetString("RibbonExcel_SelectOneFormulaCell", resourceCulture);
            }
        }
        public static string RibbonExcel_SelectPolishCells {
            get {
                return ResourceManager.GetString("RibbonExcel_SelectPolishCells", resourceCulture);
            }
        }
        public static string RibbonExcel_SelectTranslateCells {
            get {
                return ResourceManager.GetString("RibbonExcel_SelectTranslateCells", resourceCulture);
            }
        }
        public static string RibbonExcel_Spotlight {
            get {
                return ResourceManager.GetString("RibbonExcel_Spotlight", resourceCulture);
            }
        }
        public static string RibbonExcel_SpotlightScreenTip {
            get {
                return ResourceManager.GetString("RibbonExcel_SpotlightScreenTip", resourceCulture);
            }
        }
        public static string RibbonExcel_TextProcessing {
            get {
                return ResourceManager.GetString("RibbonExcel_TextProcessing", resourceCulture);
            }
        }
        public static string RibbonExcel_TranslateScreenTip {
            get {
                return ResourceManager.GetString("RibbonExcel_TranslateScreenTip", resourceCulture);
            }
        }
        public static string RibbonExcel_VerticalMindMap {
            get {
                return ResourceManager.GetString("RibbonExcel_VerticalMindMap", resourceCulture);
            }
        }
        public static string RibbonPPT_ChinesePolishScreenTip {
            get {
                return ResourceManager.GetString("RibbonPPT_ChinesePolishScreenTip", resourceCulture);
            }
        }
        public static string RibbonPPT_ContentOptimization {
            get {
                return ResourceManager.GetString("RibbonPPT_ContentOptimization", resourceCulture);
            }
        }
        public static string RibbonPPT_HorizontalMindMap {
            get {
                return ResourceManager.GetString("RibbonPPT_HorizontalMindMap", resourceCulture);
            }
        }
        public static string RibbonPPT_HorizontalMindMapScreenTip {
            get {
                return ResourceManager.GetString("RibbonPPT_HorizontalMindMapScreenTip", resourceCulture);
            }
        }
        public static string RibbonPPT_ImageToText {
            get {
                return ResourceManager.GetString("RibbonPPT_ImageToText", resourceCulture);
            }
        }
        public static string RibbonPPT_QuickCommands {
            get {
                return ResourceManager.GetString("RibbonPPT_QuickCommands", resourceCulture);
            }
        }
        public static string RibbonPPT_VerticalMindMap {
            get {
                return ResourceManager.GetString("RibbonPPT_VerticalMindMap", resourceCulture);
            }
        }
        public static string RibbonPPT_VerticalMindMapScreenTip {
            get {
                return ResourceManager.GetString("RibbonPPT_VerticalMindMapScreenTip", resourceCulture);
            }
        }
        public static string Role_Architect {
            get {
                return ResourceManager.GetString("Role_Architect", resourceCulture);
            }
        }
        public static string Role_Clerk {
            get {
                return ResourceManager.GetString("Role_Clerk", resourceCulture);
            }
        }
        public static string Role_DataAnalyst {
            get {
                return ResourceManager.GetString("Role_DataAnalyst", resourceCulture);
            }
        }
        public static string Role_Director {
            get {
                return ResourceManager.GetString("Role_Director", resourceCulture);
            }
        }
        public static string Role_Doctor {
            get {
                return ResourceManager.GetString("Role_Doctor", resourceCulture);
            }
        }
        public static string Role_Engineer {
            get {
                return ResourceManager.GetString("Role_Engineer", resourceCulture);
            }
        }
        public static string Role_General {
            get {
                return ResourceManager.GetString("Role_General", resourceCulture);
            }
        }
        public static string Role_Programmer {
            get {
                return ResourceManager.GetString("Role_Programmer", resourceCulture);
            }
        }
        public static string Role_Screenwriter {
            get {
                return ResourceManager.GetString("Role_Screenwriter", resourceCulture);
            }
        }
        public static string Role_Secretary {
            get {
                return ResourceManager.GetString("Role_Secretary", resourceCulture);
            }
        }
        public static string Role_Student {
            get {
                return ResourceManager.GetString("Role_Student", resourceCulture);
            }
        }
        public static string Role_Teacher {
            get {
                return ResourceManager.GetString("Role_Teacher", resourceCulture);
            }
        }
        public static string Style_Bold {
            get {
                return ResourceManager.GetString("Style_Bold", resourceCulture);
            }
        }
        public static string Style_ClassicalChinese {
            get {
                return ResourceManager.GetString("Style_ClassicalChinese", resourceCulture);
            }
        }
        public static string Style_Cold {
            get {
                return ResourceManager.GetString("Style_Cold", resourceCulture);
            }
        }
        public static string Style_Elegant {
            get {
                return ResourceManager.GetString("Style_Elegant", resourceCulture);
            }
        }
        public static string Style_Fresh {
            get {
                return ResourceManager.GetString("Style_Fresh", resourceCulture);
            }
        }
        public static string Style_Gentle {
            get {
                return ResourceManager.GetString("Style_Gentle", resourceCulture);
            }
        }
        public static string Style_Heroic {
            get {
                return ResourceManager.GetString("Style_Heroic", resourceCulture);
            }
        }
        public static string Style_Legacy {
            get {
                return ResourceManager.GetString("Style_Legacy", resourceCulture);
            }
        }
        public static string Style_LuXun {
            get {
                return ResourceManager.GetString("Style_LuXun", resourceCulture);
            }
        }
        public static string Style_Melancholy {
            get {
                return ResourceManager.GetString("Style_Melancholy", resourceCulture);
            }
        }
        public static string Style_PlaceSimple {
            get {
                return ResourceManager.GetString("Style_PlaceSimple", resourceCulture);
            }
        }
        public static string Style_Polished {
            get {
                return ResourceManager.GetString("Style_Polished", resourceCulture);
            }
        }
        public static string Style_Popular {
            get {
                return ResourceManager.GetString("Style_Popular", resourceCulture);
            }
        }
        public static string Style_Shakespeare {
            get {
                return ResourceManager.GetString("Style_Shakespeare", resourceCulture);
            }
        }
        public static string StyleLib_SaveSuccess {
            get {
                return ResourceManager.GetString("StyleLib_SaveSuccess", resourceCulture);
            }
        }
        public static string StyleSetting_Bold {
            get {
                return ResourceManager.GetString("StyleSetting_Bold", resourceCulture);
            }
        }
        public static string StyleSetting_DisplayStyle {
            get {
                return ResourceManager.GetString("StyleSetting_DisplayStyle", resourceCulture);
            }
        }
        public static string StyleSetting_FirstLineIndent {
            get {
                return ResourceManager.GetString("StyleSetting_FirstLineIndent", resourceCulture);
            }
        }
        public static string StyleSetting_Font {
            get {
                return ResourceManager.GetString("StyleSetting_Font", resourceCulture);
            }
        }
        public static string StyleSetting_FontSize {
            get {
                return ResourceManager.GetString("StyleSetting_FontSize", resourceCulture);
            }
        }
        public static string StyleSetting_LineSpacing {
            get {
                return ResourceManager.GetString("StyleSetting_LineSpacing", resourceCulture);
            }
        }
        public static string StyleSetting_No {
            get {
                return ResourceManager.GetString("StyleSetting_No", resourceCulture);
            }
        }
        public static string StyleSetting_Style {
            get {
                return ResourceManager.GetString("StyleSetting_Style", resourceCulture);
            }
        }
        public static string StyleSetting_Title {
            get {
                return ResourceManager.GetString("StyleSetting_Title", resourceCulture);
            }
        }
        public static string StyleSetting_Yes {
            get {
                return ResourceManager.GetString("StyleSetting_Yes", resourceCulture);
            }
        }
        public static string Type_AcademicPaper {
            get {
                return ResourceManager.GetString("Type_AcademicPaper", resourceCulture);
            }
        }
        public static string Type_Article {
            get {
                return ResourceManager.GetString("Type_Article", resourceCulture);
            }
        }
        public static string Type_Blog {
            get {
                return ResourceManager.GetString("Type_Blog", resourceCulture);
            }
        }
        public static string Type_Critique {
            get {
                return ResourceManager.GetString("Type_Critique", resourceCulture);
            }
        }
        public static string Type_DailyReport {
            get {
                return ResourceManager.GetString("Type_DailyReport", resourceCulture);
            }
        }
        public static string Type_Debate {
            get {
                return ResourceManager.GetString("Type_Debate", resourceCulture);
            }
        }
        public static string Type_Diary {
            get {
                return ResourceManager.GetString("Type_Diary", resourceCulture);
            }
        }
        public static string Type_Encyclopedia {
            get {
                return ResourceManager.GetString("Type_Encyclopedia", resourceCulture);
            }
        }
        public static string Type_LessonPlan {
            get {
                return ResourceManager.GetString("Type_LessonPlan", resourceCulture);
            }
        }
        public static string Type_Novel {
            get {
                return ResourceManager.GetString("Type_Novel", resourceCulture);
            }
        }
        public static string Type_Speech {
            get {
                return ResourceManager.GetString("Type_Speech", resourceCulture);
            }
        }
        public static string Type_Story {
            get {
                return ResourceManager.GetString("Type_Story", resourceCulture);
            }
        }
        public static string Type_TechDoc {
            get {
                return ResourceManager.GetString("Type_TechDoc", resourceCulture);
            }
        }
        public static string Type_Travel {
            get {
                return ResourceManager.GetString("Type_Travel", resourceCulture);
            }
        }
        public static string Type_WorkPlan {
            get {
                return ResourceManager.GetString("Type_WorkPlan", resourceCulture);
            }
        }
        public static string Type_WorkSummary {
            get {
                return ResourceManager.GetString("Type_WorkSummary", resourceCulture);
            }
        }
        public static string UCAIBuff_AIEngineInitializing {
            get {
                return ResourceManager.GetString("UCAIBuff_AIEngineInitializing", resourceCulture);
            }
        }
        public static string UCAIBuff_ExecuteComplete {
            get {
                return ResourceManager.GetString("UCAIBuff_ExecuteComplete", resourceCulture);
            }
        }
        public static string UCAIBuffExcel_InitializeError {
            get {
                return ResourceManager.GetString("UCAIBuffExcel_InitializeError", resourceCulture);
            }
        }
        public static string UCAIBuffExcel_SystemPrompt {
            get {
                return ResourceManager.GetString("UCAIBuffExcel_SystemPrompt", resourceCulture);
            }
        }
        public static string UCAIBuffPpt_ExpandPPTPrompt {
            get {
                return ResourceManager.GetString("UCAIBuffPpt_ExpandPPTPrompt", resourceCulture);
            }
        }
        public static string UCAIBuffPpt_InitializeError {
            get {
                return ResourceManager.GetString("UCAIBuffPpt_InitializeError", resourceCulture);
            }
        }
        public static string UCAIBuffPpt_SystemPrompt {
            get {
                return ResourceManager.GetString("UCAIBuffPpt_SystemPrompt", resourceCulture);
            }
        }
        public static string UCCustomPPT_Example {
            get {
                return ResourceManager.GetString("UCCustomPPT_Example", resourceCulture);
            }
        }
        public static string UCCustomPPT_GenerateFailed {
            get {
                return ResourceManager.GetString("UCCustomPPT_GenerateFailed", resourceCulture);
            }
        }
        public static string UCCustomPPT_GenerateFirst {
            get {
                return ResourceManager.GetString("UCCustomPPT_GenerateFirst", resourceCulture);
            }
        }
        public static string UCCustomPPT_GenerateOutline {
            get {
                return ResourceManager.GetString("UCCustomPPT_GenerateOutline", resourceCulture);
            }
        }
        public static string UCCustomPPT_Generating {
            get {
                return ResourceManager.GetString("UCCustomPPT_Generating", resourceCulture);
            }
        }
        public static string UCCustomPPT_InsertToTemplate {
            get {
                return ResourceManager.GetString("UCCustomPPT_InsertToTemplate", resourceCulture);
            }
        }
        public static string UCCustomPPT_Label_Creativity {
            get {
                return ResourceManager.GetString("UCCustomPPT_Label_Creativity", resourceCulture);
            }
        }
        public static string UCCustomPPT_Label_Generate {
            get {
                return ResourceManager.GetString("UCCustomPPT_Label_Generate", resourceCulture);
            }
        }
        public static string UCCustomPPT_Label_GeneratePPT {
            get {
                return ResourceManager.GetString("UCCustomPPT_Label_GeneratePPT", resourceCulture);
            }
        }
        public static string UCCustomPPT_Label_Language {
            get {
                return ResourceManager.GetString("UCCustomPPT_Label_Language", resourceCulture);
            }
        }
        public static string UCCustomPPT_Label_Outline {
            get {
                return ResourceManager.GetString("UCCustomPPT_Label_Outline", resourceCulture);
            }
        }
        public static string UCCustomPPT_Label_Role {
            get {
                return ResourceManager.GetString("UCCustomPPT_Label_Role", resourceCulture);
            }
        }
        public static string UCCustomPPT_Label_Scene {
            get {
                return ResourceManager.GetString("UCCustomPPT_Label_Scene", resourceCulture);
            }
        }
        public static string UCCustomPPT_Label_Theme {
            get {
                return ResourceManager.GetString("UCCustomPPT_Label_Theme", resourceCulture);
            }
        }
        public static string UCCustomPPT_PPTFailed {
            get {
                return ResourceManager.GetString("UCCustomPPT_PPTFailed", resourceCulture);
            }
        }
        public static string UCCustomPPT_SelectTemplate {
            get {
                return ResourceManager.GetString("UCCustomPPT_SelectTemplate", resourceCulture);
            }
        }
        public static string UCCustomPPT_SystemPrompt {
            get {
                return ResourceManager.GetString("UCCustomPPT_SystemPrompt", resourceCulture);
            }
        }
        public static string UCCustomPPT_TOC {
            get {
                return ResourceManager.GetString("UCCustomPPT_TOC", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Example {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Example", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Label_Content {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Label_Content", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Label_Creativity {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Label_Creativity", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Label_Description {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Label_Description", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Label_Generate {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Label_Generate", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Label_Language {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Label_Language", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Label_Length {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Label_Length", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Label_Role {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Label_Role", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Label_Style {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Label_Style", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Label_Type {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Label_Type", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Arabic {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Arabic", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Bengali {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Bengali", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Chinese {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Chinese", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Czech {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Czech", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Dutch {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Dutch", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_English {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_English", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_French {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_French", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_German {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_German", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Greek {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Greek", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Hindi {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Hindi", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Hungarian {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Hungarian", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Italian {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Italian", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Japanese {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Japanese", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Korean {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Korean", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Portuguese {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Portuguese", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Russian {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Russian", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Spanish {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Spanish", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Swedish {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Swedish", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Thai {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Thai", resourceCulture);
            }
        }
        public static string UCCustomPrompt_Lang_Turkish {
            get {
                return ResourceManager.GetString("UCCustomPrompt_Lang_Turkish", resourceCulture);
            }
        }
        public static string UCExcelPrompt_Example {
            get {
                return ResourceManager.GetString("UCExcelPrompt_Example", resourceCulture);
            }
        }
        public static string UCExcelPrompt_Execute {
            get {
                return ResourceManager.GetString("UCExcelPrompt_Execute", resourceCulture);
            }
        }
        public static string UCExcelPrompt_Label_Analysis {
            get {
                return ResourceManager.GetString("UCExcelPrompt_Label_Analysis", resourceCulture);
            }
        }
        public static string UCExcelPrompt_Label_Cell {
            get {
                return ResourceManager.GetString("UCExcelPrompt_Label_Cell", resourceCulture);
            }
        }
        public static string UCExcelPrompt_Label_Result {
            get {
                return ResourceManager.GetString("UCExcelPrompt_Label_Result", resourceCulture);
            }
        }
        public static string UCExcelPrompt_Select {
            get {
                return ResourceManager.GetString("UCExcelPrompt_Select", resourceCulture);
            }
        }
        public static string UCLoadingPane_Text {
            get {
                return ResourceManager.GetString("UCLoadingPane_Text", resourceCulture);
            }
        }
        public static string Common_PromptLengthLimit {
            get {
                return ResourceManager.GetString("Common_PromptLengthLimit", resourceCulture);
            }
        }
        public static string DlgWechat_Title {
            get {
                return ResourceManager.GetString("DlgWechat_Title", resourceCulture);
            }
        }
        public static string UCCustomPPT_OpenFileFailed {
            get {
                return ResourceManager.GetString("UCCustomPPT_OpenFileFailed", resourceCulture);
            }
        }
        public static string RibbonPPT_SelectTextForImage {
            get {
                return ResourceManager.GetString("RibbonPPT_SelectTextForImage", resourceCulture);
            }
        }
        public static string Ribbon_OfficialWebsiteCopied {
            get {
                return ResourceManager.GetString("Ribbon_OfficialWebsiteCopied", resourceCulture);
            }
        }
        public static string RibbonExcel_MergeSheetConfirm {
            get {
                return ResourceManager.GetString("RibbonExcel_MergeSheetConfirm", resourceCulture);
            }
        }
        public static string RibbonExcel_MergeConfirmTitle {
            get {
                return ResourceManager.GetString("RibbonExcel_MergeConfirmTitle", resourceCulture);
            }
        }
        public static string RibbonExcel_NoCellSelected {
            get {
                return ResourceManager.GetString("RibbonExcel_NoCellSelected", resourceCulture);
            }
        }
        public static string RibbonExcel_MergeDone {
            get {
                return ResourceManager.GetString("RibbonExcel_MergeDone", resourceCulture);
            }
        }
        public static string RibbonExcel_SplitDone {
            get {
                return ResourceManager.GetString("RibbonExcel_SplitDone", resourceCulture);
            }
        }
        public static string UCCustomPrompt_EnterPrompt {
            get {
                return ResourceManager.GetString("UCCustomPrompt_EnterPrompt", resourceCulture);
            }
        }
        public static string UCCustomPrompt_PromptLengthLimit {
            get {
                return ResourceManager.GetString("UCCustomPrompt_PromptLengthLimit", resourceCulture);
            }
        }
        public static string UCExcelPrompt_NoWorkbook {
            get {
                return ResourceManager.GetString("UCExcelPrompt_NoWorkbook", resourceCulture);
            }
        }
        public static string UCExcelPrompt_WorkbookNoMacro {
            get {
                return ResourceManager.GetString("UCExcelPrompt_WorkbookNoMacro", resourceCulture);
            }
        }
        public static string UCExcelPrompt_VbaNotAvailable {
            get {
                return ResourceManager.GetString("UCExcelPrompt_VbaNotAvailable", resourceCulture);
            }
        }
        public static string UCExcelPrompt_VbomNotTrustedWps {
            get {
                return ResourceManager.GetString("UCExcelPrompt_VbomNotTrustedWps", resourceCulture);
            }
        }
        public static string UCExcelPrompt_ExecuteFailedNeutral {
            get {
                return ResourceManager.GetString("UCExcelPrompt_ExecuteFailedNeutral", resourceCulture);
            }
        }
        public static string UCExcelPrompt_MacroRuntimeError {
            get {
                return ResourceManager.GetString("UCExcelPrompt_MacroRuntimeError", resourceCulture);
            }
        }
        public static string UCExcelPrompt_VbaErrorDetail {
            get {
                return ResourceManager.GetString("UCExcelPrompt_VbaErrorDetail", resourceCulture);
            }
        }
        public static string UCExcelPrompt_VbomNotTrusted {
            get {
                return ResourceManager.GetString("UCExcelPrompt_VbomNotTrusted", resourceCulture);
            }
        }
        public static string UCExcelPrompt_MacroGenerateFailed {
            get {
                return ResourceManager.GetString("UCExcelPrompt_MacroGenerateFailed", resourceCulture);
            }
        }
        public static string UCExcelPrompt_ProcessFailed {
            get {
                return ResourceManager.GetString("UCExcelPrompt_ProcessFailed", resourceCulture);
            }
        }
        public static string UCCustomPrompt_CreativityPrecise {
            get {
                return ResourceManager.GetString("UCCustomPrompt_CreativityPrecise", resourceCulture);
            }
        }
        public static string UCCustomPrompt_CreativityBalanced {
            get {
                return ResourceManager.GetString("UCCustomPrompt_CreativityBalanced", resourceCulture);
            }
        }
        public static string UCCustomPrompt_CreativityInnovative {
            get {
                return ResourceManager.GetString("UCCustomPrompt_CreativityInnovative", resourceCulture);
            }
        }
        public static string UCCustomPPT_GeneratePlan {
            get {
                return ResourceManager.GetString("UCCustomPPT_GeneratePlan", resourceCulture);
            }
        }
        public static string UCCustomPPT_ApplyPlan {
            get {
                return ResourceManager.GetString("UCCustomPPT_ApplyPlan", resourceCulture);
            }
        }
        public static string UCCustomPPT_PromptExample {
            get {
                return ResourceManager.GetString("UCCustomPPT_PromptExample", resourceCulture);
            }
        }
        public static string UCCustomPPT_Label_PlanSection {
            get {
                return ResourceManager.GetString("UCCustomPPT_Label_PlanSection", resourceCulture);
            }
        }
    }
}
