<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="no"/>
  <xsl:template match="/Data">
    <xsl:call-template name="table"><xsl:with-param name="title">Refraction</xsl:with-param><xsl:with-param name="rows" select="REF"/></xsl:call-template>
    <xsl:call-template name="table"><xsl:with-param name="title">Keratometry</xsl:with-param><xsl:with-param name="rows" select="KER"/></xsl:call-template>
    <xsl:if test="PD"><p>PD: <xsl:value-of select="PD"/></p></xsl:if>
  </xsl:template>
  <!-- One table per kind of reading: the eye, then one column per element of the reading. -->
  <xsl:template name="table">
    <xsl:param name="title"/>
    <xsl:param name="rows"/>
    <xsl:if test="$rows">
      <h3><xsl:value-of select="$title"/></h3>
      <table class="data">
        <tr><th>Eye</th><xsl:for-each select="$rows[1]/*"><th><xsl:value-of select="name()"/></th></xsl:for-each></tr>
        <xsl:for-each select="$rows">
          <tr><td><xsl:value-of select="@eye"/></td><xsl:for-each select="*"><td><xsl:value-of select="."/></td></xsl:for-each></tr>
        </xsl:for-each>
      </table>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
