<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="no"/>
  <!-- The ORA data set: its patient, and one row per measure with one column per field. -->
  <xsl:template match="/Data">
    <xsl:for-each select="*/Patient[1]"><p>Patient: <xsl:value-of select="Name"/></p></xsl:for-each>
    <h3>Measures</h3>
    <table class="data">
      <tr><xsl:for-each select="*/Measures/Measure[1]/*"><th><xsl:value-of select="name()"/></th></xsl:for-each></tr>
      <xsl:for-each select="*/Measures/Measure">
        <tr><xsl:for-each select="*"><td><xsl:value-of select="."/></td></xsl:for-each></tr>
      </xsl:for-each>
    </table>
  </xsl:template>
</xsl:stylesheet>
