<?xml version="1.0" encoding="utf-8"?>
<!-- The message stylesheet in its plainest form: each element of the message XML as a label and its text.
     The per-type files (<TYPE>_Incoming.xsl, <TYPE>_Outgoing.xsl) import it and name the direction. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" />
  <xsl:param name="ParamImagePath" />
  <xsl:param name="ParamSuppressGraphics" select="0" />
  <xsl:param name="ParamPrintCount" select="0" />
  <xsl:variable name="Title" select="'Message'" />
  <xsl:template match="/">
    <html>
      <body>
        <h3><xsl:value-of select="$Title" /></h3>
        <xsl:if test="$ParamPrintCount &gt; 0"><p>Printed before</p></xsl:if>
        <table>
          <xsl:apply-templates select="//*[not(*)]" />
        </table>
      </body>
    </html>
  </xsl:template>
  <xsl:template match="*">
    <tr><td><xsl:value-of select="local-name()" />:</td><td><xsl:value-of select="." /></td></tr>
  </xsl:template>
</xsl:stylesheet>
