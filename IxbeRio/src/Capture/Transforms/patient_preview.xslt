<?xml version="1.0" encoding="utf-8"?>
<!-- The patient part of the preview page, from PatientMessage's XML. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" omit-xml-declaration="yes" />
  <xsl:template match="/patientMessage">
    <table>
      <tr><th>Patient</th><td><xsl:value-of select="patient/lastName" />, <xsl:value-of select="patient/firstName" /></td></tr>
      <tr><th>Date of birth</th><td><xsl:value-of select="patient/dateOfBirth" /></td></tr>
      <tr><th>Gender</th><td><xsl:value-of select="patient/gender" /></td></tr>
      <tr><th>Captured</th><td><xsl:value-of select="capture/@captureTime" /> (<xsl:value-of select="capture/@deviceName" />)</td></tr>
    </table>
  </xsl:template>
</xsl:stylesheet>
