namespace RCPierDevExpressReportsIRC
{
}
