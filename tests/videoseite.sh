#!/bin/sh
# Local video site for the tests and for tries: makes three short clips (Eins, Zwei, Drei) and an
# RSS playlist of them (playlist.rss) in folder $1, then serves that folder on 127.0.0.1, port $2.
set -e
mkdir -p "$1"
cd "$1"
items=""
for titel in Eins Zwei Drei
do
    ffmpeg -v error -y -f lavfi -i testsrc=d=1:s=64x48:r=5 -f lavfi -i sine=d=1 -shortest "$titel.mp4"
    items="$items<item><title>$titel</title><enclosure url=\"http://127.0.0.1:$2/$titel.mp4\" type=\"video/mp4\"/></item>"
done
echo "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>Playlist</title>$items</channel></rss>" > playlist.rss
exec python3 -m http.server "$2" --bind 127.0.0.1
