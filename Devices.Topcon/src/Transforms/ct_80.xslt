<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="no"/>
  <xsl:template match="/Data">
    <xsl:for-each select="IOP">
      <h3>Intraocular pressure</h3>
      <table class="data">
        <tr><th>Time</th><th>OD (mmHg)</th><th>OS (mmHg)</th></tr>
        <tr><td><xsl:value-of select="TIME"/></td><td><xsl:apply-templates select="OD"/></td><td><xsl:apply-templates select="OS"/></td></tr>
      </table>
    </xsl:for-each>
  </xsl:template>
  <xsl:template match="OD|OS">
    <xsl:value-of select="."/>
    <xsl:if test="@average = 'true'"> (average)</xsl:if>
  </xsl:template>
</xsl:stylesheet>
