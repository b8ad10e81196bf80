<?xml version="1.0" encoding="utf-8"?>
<!-- Short report layout: a contents list of the sections, then each section's tables and lines, without the project block. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes"/>

  <xsl:template match="/Report">
    <html>
      <head>
        <link rel="stylesheet" type="text/css" href="main.css" media="screen"/>
        <link rel="stylesheet" type="text/css" href="print.css" media="print"/>
      </head>
      <body>
        <h1><xsl:value-of select="ProjectInfo/ProjectName"/></h1>
        <ol>
          <xsl:for-each select="ReportBody/Sections/Section/SectionDescription">
            <li><a href="#{AnchorSectionName}{position()}"><xsl:value-of select="SectionName"/></a></li>
          </xsl:for-each>
        </ol>
        <xsl:for-each select="ReportBody/Sections/Section">
          <h2><a name="{SectionDescription/AnchorSectionName}{position()}"><xsl:value-of select="SectionDescription/SectionName"/></a></h2>
          <xsl:for-each select="SectionBody/SubComponents/*">
            <xsl:if test="self::Table">
              <table class="report">
                <caption><xsl:value-of select="TableTitle"/></caption>
                <tr><xsl:for-each select="TableHeader/HeaderColumns/*"><th><xsl:value-of select="ColumnName"/></th></xsl:for-each></tr>
                <xsl:for-each select="TableBody/Rows/Row">
                  <tr><xsl:for-each select="Cells/*/*[starts-with(name(), 'Content')]"><td><xsl:value-of select="."/></td></xsl:for-each></tr>
                </xsl:for-each>
              </table>
            </xsl:if>
            <xsl:for-each select="self::ReportLines/Lines/Line|self::ReportLegacyLines/LegacyLines/LegacyLine"><p><xsl:value-of select="."/></p></xsl:for-each>
          </xsl:for-each>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
