namespace quanoLor.welvotor {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void upTImgCompletedEventHandler(object sender, upTImgCompletedEventArgs e);
}
