#!/bin/bash
# Makes the placeholder skin images (Skin/default/) and sounds (Sound/) that the framework reads:
# flat colours and simple glyphs of the sizes the code draws or cuts, and short silent wav files.
# Needs ImageMagick's convert and python3. Run from anywhere; the output is committed.
set -e
cd "$(dirname "$0")"
out=default
rm -rf "$out" && mkdir -p "$out"
img() { # name size fill [draw...]
  local name=$1 size=$2 fill=$3; shift 3
  convert -size "$size" "xc:$fill" "$@" -strip -define png:exclude-chunks=date,time "PNG32:$out/$name"
}
box() { img "$1" "$2" "$3" -fill none -stroke "$4" -draw "rectangle 0,0 $(( ${2%x*} - 1 )),$(( ${2#*x} - 1 ))"; }
glyph='-fill none -stroke #505050 -strokewidth 1.5'
# Form frame, caption and caption buttons (28x22: normal, hover, down).
box form.fringe.png 20x20 none '#a0a8b0'
img form.cpbg.png 20x23 '#3c78b4'
img form.bg.png 20x20 '#f0f0f0'
for s in normal:#e6eaef hover:#cfd8e2 down:#b3c0ce; do
  st=${s%%:*}; c=${s#*:}
  img form.close$st.png 28x22 "$c" $glyph -draw 'line 10,7 17,14' -draw 'line 17,7 10,14'
  img form.max$st.png 28x22 "$c" $glyph -draw 'rectangle 10,7 17,14'
  img form.restore$st.png 28x22 "$c" $glyph -draw 'rectangle 9,9 15,15' -draw 'polyline 12,9 12,6 18,6 18,12 15,12'
  img form.min$st.png 28x22 "$c" $glyph -draw 'line 10,14 17,14'
done
img form.loading.gif 32x32 '#ffffff' -fill '#5ab6df' -draw 'circle 16,16 16,6'
# Buttons: backgrounds (nine-sliced) and one 16x16 icon per ImageType member.
box gbutton.btnnormal.png 20x20 '#f7f7f7' '#c4c4c4'
box gbutton.btnhover.png 20x20 '#e5f1fb' '#3c7fb1'
box gbutton.btndown.png 20x20 '#cce4f7' '#2c628b'
box gbutton.btndisable.png 20x20 '#ececec' '#d4d4d4'
box gbutton.btnfocus.png 20x20 none '#3c7fb1'
for t in abort add addnew approve arrow back box buttonimageinside buy car check clear closerun connect db delete \
  downarrow dropdown earse edit enter expand ftjob ftprint find formreport gpicture41x18 gpicture86x18 get kdbill \
  kdbillmin load magnifier new no none ok operate orderconfirm pngimage2_16 pngimage3_16 pngimage4_16 pngimage5_16 \
  pngimage8_16 pngimage12_16 pngimage13_16 pngimage18_16 pngimage19_16 pngimage20_16 pngimage21_16 pngimage22_16 \
  preview print printer put query refresh resent reset retract return saleorder save search select station table \
  toolleft uparrow update view yes custom 保存 修改 删除 复制 复选 完成 审核 打印图片 搜索 搜索图片 文档图片 新增 确定; do
  img "gbutton.$t.png" 16x16 none
done
img nbutton.btnhover.png 20x20 '#e5f1fb'
img nbutton.btndown.png 20x20 '#cce4f7'
box combobox.cbonormal.png 20x24 '#ffffff' '#c4c4c4' -fill '#505050' -stroke none -draw 'polygon 6,10 14,10 10,14'
# Side menu, scroll bar and arrows.
img menu.bg.png 20x20 '#f4f6f8'
img menu.hide.png 32x16 none -fill '#707070' -draw 'polygon 10,4 10,12 6,8' -draw 'polygon 22,4 22,12 26,8'
img scroll.track.png 20x20 '#eeeeee'
img scroll.vthumb.png 20x20 '#c2c2c2'
img scroll.hthumb.png 20x20 '#c2c2c2'
img scroll.up.png 16x16 none -fill '#606060' -draw 'polygon 4,10 12,10 8,5'
img scroll.down.png 16x16 none -fill '#606060' -draw 'polygon 4,6 12,6 8,11'
img scroll.left.png 16x16 none -fill '#606060' -draw 'polygon 10,4 10,12 5,8'
img scroll.right.png 16x16 none -fill '#606060' -draw 'polygon 6,4 6,12 11,8'
# Pager: background and 5 icons of 16x16 (home, previous, next, end, reload).
img pagination.bg.png 20x24 '#f4f6f8'
img pagination.icons.png 80x16 none -fill '#505050' \
  -draw 'rectangle 3,4 4,12' -draw 'polygon 12,4 12,12 6,8' \
  -draw 'polygon 27,4 27,12 21,8' \
  -draw 'polygon 37,4 37,12 43,8' \
  -draw 'polygon 52,4 52,12 58,8' -draw 'rectangle 59,4 60,12' \
  -fill none -stroke '#505050' -draw 'arc 66,3 76,13 0,300'
# Tabs and message box.
img tabs.normal.png 20x23 '#e6eaef'
img tabs.hover.png 20x23 '#d5dee8'
img tabs.selected.png 20x23 '#ffffff'
img tabs.close.png 16x16 none $glyph -draw 'line 5,5 11,11' -draw 'line 11,5 5,11'
img messagebox.icons.png 160x32 none
for s in e:#d9534f i:#5ab6df o:#5cb85c q:#5ab6df w:#f0ad4e; do
  convert -size 16x16 "xc:${s#*:}" "$out/messagebox.${s%%:*}.ico"
done
convert -size 16x16 'xc:#5ab6df' "$out/logo.ico"
# Sounds played by MessageBoxForm and PlayWaring: 0.1 s of silence each.
mkdir -p ../Sound
for w in shake wrong Warning Question Information success; do
  python3 -c "import wave,sys; f=wave.open(sys.argv[1],'wb'); f.setnchannels(1); f.setsampwidth(1); f.setframerate(8000); f.writeframes(b'\x80'*800); f.close()" "../Sound/$w.wav"
done
