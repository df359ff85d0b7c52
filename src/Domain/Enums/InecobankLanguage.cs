namespace Renrelia.Hostpanel.Plugins.Inecobank.Domain.Enums;

// Languages of the gateway's hosted pages; InecobankLanguages maps them to wire codes.
internal enum InecobankLanguage
{
    Armenian,
    Russian,
    English,
}
