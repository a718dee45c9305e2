-- Trade summaries of PluginIntradayWs (PostgreSQL): one row per day, stock, broker and investor
-- type (D domestic, F foreign), and the two functions that TradeSummaryHistory reads.

CREATE TABLE IF NOT EXISTS trade_summary (
    trade_date      date          NOT NULL,
    security_code   varchar(12)   NOT NULL,
    broker_code     varchar(4)    NOT NULL,
    investor_type   char(1)       NOT NULL,
    buy_frequency   integer       NOT NULL DEFAULT 0,
    buy_volume      numeric(20,0) NOT NULL DEFAULT 0,
    buy_value       numeric(24,2) NOT NULL DEFAULT 0,
    sell_frequency  integer       NOT NULL DEFAULT 0,
    sell_volume     numeric(20,0) NOT NULL DEFAULT 0,
    sell_value      numeric(24,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (trade_date, security_code, broker_code, investor_type)
);

-- Sums over the days from p_from to p_to for one code: per broker of a stock, or per stock of a
-- broker. p_type 'D' or 'F' takes that investor type; any other value ('FD') takes both.
CREATE OR REPLACE FUNCTION get_list_trade_summary_by_stock(p_code text, p_from date, p_to date, p_type text)
RETURNS TABLE (broker_code varchar, security_code varchar,
               buy_frequency bigint, buy_volume numeric, buy_value numeric,
               sell_frequency bigint, sell_volume numeric, sell_value numeric,
               net_volume numeric, net_value numeric)
LANGUAGE sql STABLE AS $$
    SELECT t.broker_code, t.security_code,
           sum(t.buy_frequency), sum(t.buy_volume), sum(t.buy_value),
           sum(t.sell_frequency), sum(t.sell_volume), sum(t.sell_value),
           sum(t.buy_volume) - sum(t.sell_volume), sum(t.buy_value) - sum(t.sell_value)
      FROM trade_summary t
     WHERE t.security_code = p_code AND t.trade_date BETWEEN p_from AND p_to
       AND (p_type NOT IN ('D', 'F') OR t.investor_type = p_type)
     GROUP BY t.broker_code, t.security_code
     ORDER BY 10 DESC
$$;

CREATE OR REPLACE FUNCTION get_list_trade_summary_by_broker(p_code text, p_from date, p_to date, p_type text)
RETURNS TABLE (broker_code varchar, security_code varchar,
               buy_frequency bigint, buy_volume numeric, buy_value numeric,
               sell_frequency bigint, sell_volume numeric, sell_value numeric,
               net_volume numeric, net_value numeric)
LANGUAGE sql STABLE AS $$
    SELECT t.broker_code, t.security_code,
           sum(t.buy_frequency), sum(t.buy_volume), sum(t.buy_value),
           sum(t.sell_frequency), sum(t.sell_volume), sum(t.sell_value),
           sum(t.buy_volume) - sum(t.sell_volume), sum(t.buy_value) - sum(t.sell_value)
      FROM trade_summary t
     WHERE t.broker_code = p_code AND t.trade_date BETWEEN p_from AND p_to
       AND (p_type NOT IN ('D', 'F') OR t.investor_type = p_type)
     GROUP BY t.broker_code, t.security_code
     ORDER BY 10 DESC
$$;
