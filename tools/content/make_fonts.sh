#!/bin/sh
# Builds real SpriteFont .xnb files (characters 32-126, the ∞ sign 003's HUD draws and the • of 003's credits) from DejaVu Sans (apt: fonts-dejavu-core) with MonoGame's
# content builder (dotnet tool dotnet-mgcb 3.8.3).
# Usage: tools/content/make_fonts.sh <Content dir> name:size [name:size ...]
# e.g.   tools/content/make_fonts.sh 001_SuperRadRaygun/Content fontVisitor:14 visitor:14 fontVisitorBig:24
set -e
out=$(realpath "$1"); shift
tmp=$(mktemp -d)
export DOTNET_ROLL_FORWARD=Major
mgcb=$(command -v mgcb || true)
if [ -z "$mgcb" ]; then
  dotnet tool install --tool-path "$tmp/tool" dotnet-mgcb --version 3.8.3 >/dev/null
  mgcb="$tmp/tool/mgcb"
fi
mkdir -p "$out"
for spec in "$@"; do
  name=${spec%%:*}; size=${spec#*:}
  cat > "$tmp/$name.spritefont" <<XML
<?xml version="1.0" encoding="utf-8"?>
<XnaContent xmlns:Graphics="Microsoft.Xna.Framework.Content.Pipeline.Graphics">
  <Asset Type="Graphics:FontDescription">
    <FontName>DejaVu Sans</FontName>
    <Size>$size</Size>
    <Spacing>0</Spacing>
    <UseKerning>true</UseKerning>
    <Style>Regular</Style>
    <DefaultCharacter>*</DefaultCharacter>
    <CharacterRegions>
      <CharacterRegion><Start>&#32;</Start><End>&#126;</End></CharacterRegion>
      <CharacterRegion><Start>&#8226;</Start><End>&#8226;</End></CharacterRegion>
      <CharacterRegion><Start>&#8734;</Start><End>&#8734;</End></CharacterRegion>
    </CharacterRegions>
  </Asset>
</XnaContent>
XML
  (cd "$tmp" && "$mgcb" /outputDir:"$out" /intermediateDir:"$tmp/obj_$name" /platform:DesktopGL \
     /importer:FontDescriptionImporter /processor:FontDescriptionProcessor /build:"$name.spritefont" >/dev/null)
  echo "font $name ($size) -> $out/$name.xnb"
done
rm -rf "$tmp"
