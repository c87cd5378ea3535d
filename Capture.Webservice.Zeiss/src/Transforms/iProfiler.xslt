<?xml version="1.0" encoding="utf-8"?>
<!-- Preview of a Zeiss i.Profiler measurement: refraction and main wavefront terms per eye. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" omit-xml-declaration="yes" />
  <xsl:template match="/">
    <xsl:for-each select="Data/iProfiler">
      <div class="capture">
        <h3>Zeiss i.Profiler measurement <xsl:value-of select="measurementId" /> (<xsl:value-of select="substring(measurementDate, 1, 10)" />)</h3>
        <table>
          <tr><th></th><th>Sphere</th><th>Cylinder</th><th>Axis</th><th>Pupil (mm)</th><th>Z(2,0)</th><th>Z(4,0)</th></tr>
          <xsl:call-template name="eye">
            <xsl:with-param name="label">OD</xsl:with-param>
            <xsl:with-param name="refraction" select="refractionRight" />
            <xsl:with-param name="zernikes" select="zernikesRight/*" />
          </xsl:call-template>
          <xsl:call-template name="eye">
            <xsl:with-param name="label">OS</xsl:with-param>
            <xsl:with-param name="refraction" select="refractionLeft" />
            <xsl:with-param name="zernikes" select="zernikesLeft/*" />
          </xsl:call-template>
        </table>
      </div>
    </xsl:for-each>
  </xsl:template>
  <xsl:template name="eye">
    <xsl:param name="label" />
    <xsl:param name="refraction" />
    <xsl:param name="zernikes" />
    <xsl:if test="$refraction or $zernikes">
      <tr>
        <td><xsl:value-of select="$label" /></td>
        <td><xsl:value-of select="$refraction/sphere" /></td>
        <td><xsl:value-of select="$refraction/cylinder/power" /></td>
        <td><xsl:value-of select="$refraction/cylinder/axis" /></td>
        <td><xsl:value-of select="$zernikes/pupilDiameter" /></td>
        <td><xsl:value-of select="$zernikes/z_2_0" /></td>
        <td><xsl:value-of select="$zernikes/z_4_0" /></td>
      </tr>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
