<?xml version="1.0" encoding="utf-8"?>
<!-- Report layout: turns the XML of a ReportModule.Report into one HTML page. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes"/>

  <xsl:template match="/Report">
    <html>
      <head>
        <title><xsl:value-of select="ProjectInfo/ProjectName"/></title>
        <link rel="stylesheet" type="text/css" href="main.css" media="screen"/>
        <link rel="stylesheet" type="text/css" href="print.css" media="print"/>
      </head>
      <body>
        <xsl:apply-templates select="ProjectInfo"/>
        <xsl:apply-templates select="ReportBody/Sections/Section"/>
        <xsl:apply-templates select="ProjectFooterInfo"/>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="ProjectInfo">
    <div class="project">
      <xsl:apply-templates select="Logo"/>
      <h1><xsl:value-of select="ProjectName"/></h1>
      <p><xsl:value-of select="ProjectDescription"/></p>
      <table class="info">
        <xsl:for-each select="ProjectNumber|JobNumber|State|Date|Designer|Checker|CKDate|Units|Specs|DesignCodeGroup|CompanyAddress">
          <xsl:if test="string(.)"><tr><th><xsl:value-of select="name()"/></th><td><xsl:value-of select="."/></td></tr></xsl:if>
        </xsl:for-each>
      </table>
    </div>
  </xsl:template>

  <xsl:template match="Section">
    <div class="section">
      <h2><a name="{SectionDescription/AnchorSectionName}"><xsl:value-of select="SectionDescription/SectionName"/></a></h2>
      <xsl:apply-templates select="SectionBody/SubComponents/*"/>
    </div>
  </xsl:template>

  <xsl:template match="Table">
    <table class="report">
      <caption><xsl:value-of select="TableTitle"/></caption>
      <tr>
        <xsl:for-each select="TableHeader/HeaderColumns/*">
          <th><xsl:value-of select="ColumnName"/><xsl:if test="string(Units)"> (<xsl:value-of select="Units"/>)</xsl:if></th>
        </xsl:for-each>
      </tr>
      <xsl:for-each select="TableBody/Rows/Row">
        <tr>
          <xsl:for-each select="Cells/*/*[starts-with(name(), 'Content')]">
            <td class="{../@*[starts-with(name(), 'status')]}"><xsl:value-of select="."/></td>
          </xsl:for-each>
        </tr>
      </xsl:for-each>
    </table>
  </xsl:template>

  <xsl:template match="ReportImage|Logo">
    <div class="image">
      <img alt="{Title}" src="data:image/{Type};base64,{StreamData}"/>
      <p><xsl:value-of select="Title"/></p>
    </div>
  </xsl:template>

  <xsl:template match="ReportLines|ReportLegacyLines">
    <xsl:for-each select="*/*"><p><xsl:value-of select="."/></p></xsl:for-each>
  </xsl:template>

  <xsl:template match="ReportEmptyLines">
    <xsl:for-each select="*/*"><br/></xsl:for-each>
  </xsl:template>

  <xsl:template match="ProjectFooterInfo">
    <div class="footer"><xsl:value-of select="CompanyFooterName"/> - <xsl:value-of select="ACICode"/> - <xsl:value-of select="FileName"/></div>
  </xsl:template>
</xsl:stylesheet>
