// Page scripts of the intraday pages: they draw what the pages push (drawTTBP, drawOfferBid,
// drawStockSummary, u, o, i).
function box(id, parentId) {
    var e = document.getElementById(id);
    if (!e) {
        e = document.createElement('div');
        e.id = id;
        (parentId ? box(parentId) : document.body).appendChild(e);
    }
    return e;
}
function fmt(v) {
    var n = parseFloat(v);
    return isNaN(n) ? v : String(Math.round(n)).replace(/\B(?=(\d{3})+(?!\d))/g, ',');
}
function tint(p, ref) {
    p = parseFloat(p); ref = parseFloat(ref);
    return p > ref ? 'green' : p < ref ? 'red' : 'inherit';
}
function tinted(v, ref) { return "<span style='color:" + tint(v, ref) + "'>" + fmt(v) + '</span>'; }

// frmTotalTradeByPrice: rows of [price, lots, freq, value, lots so far, freq so far, value so far].
function drawTTBP(rows, close) {
    var h = "<table cellspacing='0' cellpadding='3' border='0' width='100%'>";
    for (var k = 0; k < rows.length; k++) {
        var r = rows[k], p = parseFloat(r[0]), c = parseFloat(close);
        h += "<tr class='" + (k % 2 == 0 ? 'Cell1' : 'Cell2') + "'><td class='" + (p == c ? 'p' : p > c ? 'pU' : 'pD') +
            "' style='width:25%'>" + fmt(r[0]) + "</td><td class='Vol' style='width:25%'>" + r[1] + "</td><td class='F' style='width:25%'>" +
            r[2] + "</td><td class='V' style='width:25%'>" + r[3] + '</td></tr>';
    }
    box('asuTextMemoTTBP').innerHTML = h + '</table>';
    var last = rows.length ? rows[rows.length - 1] : ['', '', '', '', '0', '0', '0'];
    box('asuTextMemoTVol').innerHTML = last[4];
    box('asuTextMemoTFreq').innerHTML = last[5];
    box('asuTextMemoTVal').innerHTML = last[6];
}

// frmNewOrderBook: (side, rows, close); frmNewMarketInfo: (panel, side, rows, close).
// Bid rows are [count, volume, price], offer rows [price, volume, count].
function drawOfferBid() {
    var a = arguments, k = a.length > 3 ? 1 : 0, n = k ? a[0] : '';
    var side = a[k], rows = a[k + 1], close = a[k + 2], at = side == 'B' ? 2 : 0;
    var h = "<table width='100%' cellspacing='0'><tr>" + (side == 'B' ? '<th>#</th><th>Vol</th><th>Bid</th>' : '<th>Offer</th><th>Vol</th><th>#</th>') + '</tr>';
    for (var j = 0; j < rows.length; j++) {
        var r = [rows[j][0], rows[j][1], rows[j][2]];
        r[at] = tinted(r[at], close);
        h += '<tr><td>' + r.join('</td><td>') + '</td></tr>';
    }
    panel(n);
    box('ob' + n + side, 'ob' + n).innerHTML = h + '</table>';
}

// (prev, open, high, low, last, change), with the panel first on frmNewMarketInfo.
function drawStockSummary() {
    var a = arguments, k = a.length > 6 ? 1 : 0, n = k ? a[0] : '', prev = a[k];
    panel(n);
    box('ob' + n + 'Sum', 'ob' + n).innerHTML = 'Prev ' + fmt(prev) + ' Open ' + tinted(a[k + 1], prev) + ' High ' + tinted(a[k + 2], prev) +
        ' Low ' + tinted(a[k + 3], prev) + ' Last ' + tinted(a[k + 4], prev) + ' Chg ' + tinted(a[k + 5], 0);
}
function panel(n) {
    var p = box('ob' + n);
    p.style.display = 'inline-block';
    p.style.verticalAlign = 'top';
    p.style.width = n === '' ? '100%' : '24%';
    box('ob' + n + 'Sum', 'ob' + n);
    box('ob' + n + 'B', 'ob' + n);
    box('ob' + n + 'S', 'ob' + n);
}

// frmSortedOrderList: a row is "time;order;stock;B/S;price;outstanding;volume;type;broker;status;".
function orderRow(row) {
    var f = row.split(';'), h = '';
    for (var j = 0; j < f.length - 1; j++) h += "<span style='display:inline-block;width:9%'>" + f[j] + '</span>';
    return h;
}
// Inserts (or refreshes) the order row id right after the element after.
function i(id, after, row) {
    var e = document.getElementById(id);
    if (!e) {
        e = document.createElement('div');
        e.id = id;
        var p = document.getElementById(after);
        p.parentNode.insertBefore(e, p.nextSibling);
    }
    e.innerHTML = orderRow(row);
}
// u(id, row) refreshes an order row (frmSortedOrderList); u(index row, rank, stock, change %, last)
// fills a cell of frmHeatMap, which asks for the stock's prices when clicked.
function u() {
    var a = arguments;
    if (a.length == 2) {
        var e = document.getElementById(a[0]);
        if (e) e.innerHTML = orderRow(a[1]);
        return;
    }
    box('C' + a[0] + a[1]).innerHTML = "<a href='#' onclick=\"asuEv('divS','" + a[2] + "');return false;\">" + a[2] + '</a> ' +
        a[3] + '% ' + fmt(a[4]);
}
// frmHeatMap: the clicked stock's open, high, low, previous close, best bid and best offer.
function o(open, high, low, prev, bid, offer) {
    box('divS').innerHTML = 'Open ' + fmt(open) + ' High ' + fmt(high) + ' Low ' + fmt(low) + ' Prev ' + fmt(prev) +
        ' Bid ' + fmt(bid) + ' Offer ' + fmt(offer);
}
