/*
 * Looks up localized strings from the assembly's Properties.Resources, where each key carries a
 * language suffix such as "_NL". The language is taken from a two-letter code. An empty code falls
 * back to the current UI culture, and an unsupported code falls back to English. A missing entry
 * falls back to the "_EN" entry.
 */
using System;
using System.Resources;
using System.Globalization;
using System.Reflection;

namespace Program{
  public class Language {

    private ResourceManager m_ResourceManager;

    private string _strResLanguagePrefix;

   	private string _strLanguage;
   	public string strLanguage {
   		get { return _strLanguage; }
   		set { _strLanguage = value; }
   	}

     public Language(){
     	m_ResourceManager=new ResourceManager("Program.Properties.Resources",Assembly.GetExecutingAssembly());
      setLanguage("");
    }

    public Language(string strLanguage){
    	m_ResourceManager=new ResourceManager("Program.Properties.Resources",Assembly.GetExecutingAssembly());
      setLanguage(strLanguage);
    }
    
    public void setLanguage(string strLang){
      if (strLang=="")
        strLang=CultureInfo.CurrentUICulture.Name;
      
      // A code shorter than two characters goes to the default, so "e" becomes "en", while "de-DE"
      // becomes "de".
      switch (strLang.Length>=2 ? strLang.Substring(0,2) : ""){
         case "nl":
         case "en":
         case "de":
         case "fr":
         case "es":
         case "pt":
           _strLanguage=strLang.Substring(0,2);
           break;
         default:
           _strLanguage="en";
           break;
      } 
      // For example, "fr" gives the suffix "_FR", which getString appends to every key.
      _strResLanguagePrefix = "_" + _strLanguage.ToUpper();
    }

    public string getString(string strString){
      string strResult = m_ResourceManager.GetString(strString + _strResLanguagePrefix);
      // If neither the selected language nor the English entry exists, null is returned.
      if (strResult == null){
        strResult = m_ResourceManager.GetString(strString + "_EN");
      }
     	return(strResult);
    }
 }
}    
