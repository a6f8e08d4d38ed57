#!/bin/bash
# 起動コマンド：必要ならビルドし、PDF プリンタ（CUPS）が無ければ用意して、
# stubs/（エクスプローラの代替）を PATH に入れ、MONO_IOMAP=all で Mono から今の DISPLAY にメイン画面を開く。
set -e
cd "$(dirname "$0")"
exe=bin/Debug/net48/Kinmu.exe

# ビルド（exe が無いか、ソースの方が新しいとき）
if [ ! -f "$exe" ] || [ -n "$(find . \( -name bin -o -name obj -o -name tests -o -name .git \) -prune -o -type f -newer "$exe" -print -quit)" ]; then
  dotnet build Kinmu.csproj -nologo -v q
fi

# プリンタの代替（CUPS の PDF プリンタ）
if ! lpstat -p PDF >/dev/null 2>&1; then
  sh stubs/pdfprinter.sh || echo "PDF プリンタを用意できませんでした（印刷・プレビューは使えません）" >&2
fi

if [ -z "$DISPLAY" ]; then
  echo "DISPLAY が設定されていません" >&2
  exit 1
fi
export PATH="$PWD/stubs:$PATH"
export MONO_IOMAP=all
exec mono "$exe" "$@"
