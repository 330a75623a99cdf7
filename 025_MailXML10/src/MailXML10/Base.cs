namespace MailXML10
{
}
